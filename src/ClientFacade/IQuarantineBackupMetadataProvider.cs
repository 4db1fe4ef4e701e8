using Enterprise.Backup;
using Enterprise.Backup.MetadataStore;
using BackupServices.ClientFacade.QuarantineBackupMetadata;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Объект, предоставляющий доступ к метаданным о объектах карантинной резервной копии.
    /// </summary>
    public interface IQuarantineBackupMetadataProvider : IMetadataProvider
    {
        /// <summary>
        /// Возвращает метаданные хранилища объекта карантинной резервной копии по его идентификатору.
        /// </summary>
        /// <param name="metadataId">Идентификатор метаданных объекта.</param>
        /// <returns>Полные метаданные объекта.</returns>
        StoreMetadata GetStoreMetadataById(int metadataId);
    }
}
