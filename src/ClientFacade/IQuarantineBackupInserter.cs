using Enterprise.Backup.MetadataStore;
using Enterprise.ObjectStore;
using BackupServices.ClientFacade.QuarantineBackupMetadata;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Перемещатель объектов в карантинную резервную копию.
    /// </summary>
    public interface IQuarantineBackupInserter
    {
        /// <summary>
        /// Перемещает объект в карантинную резервную копию.
        /// </summary>
        /// <param name="storeObject">Перемещаемый объект.</param>
        /// <param name="objectMetadata">Метаданные объекта.</param>
        void InsertObject(IStoreObject storeObject, Metadata objectMetadata);
    }
}
