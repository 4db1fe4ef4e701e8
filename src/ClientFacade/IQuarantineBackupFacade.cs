using Enterprise.Backup;
using Enterprise.Backup.MetadataStore;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Фасад карантинной резервной копии, обеспечивающий доступ к компонентам, от которых зависела карантинная резервная копия.
    /// </summary>
    public interface IQuarantineBackupFacade
    {
        /// <summary>
        /// Возвращает объект, обеспечивающий перемещение объектов в карантинную резервную копию.
        /// </summary>
        /// <value>Перемещатель объектов в карантинную резервную копию.</value>
        IQuarantineBackupInserter QuarantineBackupInserter { get; }

        /// <summary>
        /// Возвращает объект, предоставляющий доступ к метаданным о объектах карантинной резервной копии.
        /// </summary>
        /// <value>Объект, предоставляющий доступ к метаданным о объектах карантинной резервной копии.</value>
        IQuarantineBackupMetadataProvider MetadataProvider { get; }

        /// <summary>
        /// Gets the metadata cleaner.
        /// </summary>
        /// <value>
        /// The metadata cleaner.
        /// </value>
        IMetadataCleaner MetadataCleaner { get; }

        /// <summary>
        /// Возвращает объект, обеспечивающий очистку карантинной резервной копии.
        /// </summary>
        /// <value>Объект, обеспечивающий очистку карантинной резервной копии.</value>
        IQuarantineBackupDataPurger QuarantineBackupDataPurger { get; }
    }
}
