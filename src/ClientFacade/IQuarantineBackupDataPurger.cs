using Enterprise.Backup;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Обеспечивает очистку карантинной резервной копии.
    /// </summary>
    public interface IQuarantineBackupDataPurger
    {
        /// <summary>
        /// Удаляет устаревшие объекты карантинной резервной копии.
        /// </summary>
        /// <param name="cleaningParameters">Параметры очистки.</param>
        void PurgeQuarantine(CleaningParameters cleaningParameters);
    }
}
