using System.ServiceModel;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Выполняет удаление объекта.
    /// </summary>
    [ServiceContract]
    public interface IBackupObjectDeleter
    {
        /// <summary>
        /// Удаляет объект по идентификатору его метаданных.
        /// </summary>
        /// <param name="metadataId">Идентификатор метаданных объекта.</param>
        [OperationContract]
        void DeleteMetadata(long metadataId);
    }
}
