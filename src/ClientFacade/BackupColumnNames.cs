namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Контейнер наименований столбцов метаданных.
    /// </summary>
    public static class BackupColumnNames
    {
        /// <summary>
        /// Тема.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.Subject"/>
        public const string Subject = "Subject";

        /// <summary>
        /// Адрес отправителя.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.FromAddress"/>
        public const string FromAddress = "FromAddress";

        /// <summary>
        /// Адрес получателя.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.ToAddresses"/>
        public const string ToAddresses = "ToAddresses";

        /// <summary>
        /// Копия.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.CcAddresses"/>
        public const string Cc = "CcAddresses";

        /// <summary>
        /// Вердикт.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.Verdict"/>
        public const string Verdict = "Verdict";

        /// <summary>
        /// Время получения.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.TimeReceived"/>
        public const string TimeReceived = "TimeReceived";

        /// <summary>
        /// Тип элемента.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.Type"/>
        public const string Type = "Type";

        /// <summary>
        /// Размер.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.Size"/>
        public const string Size = "Size";

        /// <summary>
        /// Название объекта.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.ObjectName"/>
        public const string ObjectName = "ObjectName";

        /// <summary>
        /// Engine database creation time.
        /// </summary>
        public const string EngineBaseCreationTime = "EngineDatabaseCreationTime";

        /// <summary>
        /// Installation ID.
        /// </summary>
        public const string InstallationId = "InstallationId";

        /// <summary>
        /// Message ID
        /// </summary>
        public const string MessageId = "MessageId";

        /// <summary>
        /// Server Hostname.
        /// </summary>
        /// <see cref="QuarantineBackupMetadata.QuarantineMetadataPayload.ServerHostName"/>
        public const string ServerHostName = "ServerHostName";

        /// <summary>
        /// Ключевые слова
        /// </summary>
        public const string Keywords = "Keywords";
    }
}
