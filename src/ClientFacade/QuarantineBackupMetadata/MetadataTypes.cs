using Enterprise.Common.Localizing;

namespace BackupServices.ClientFacade.QuarantineBackupMetadata
{
    /// <summary>
    /// Источник отправки сохраняемого объекта.
    /// </summary>
    [EnumLocalizerType(typeof (MetadataSourceLocalizer))]
    public enum MetadataSource
    {
        /// <summary>
        /// Отправка на основании срабатывания антиспама.
        /// </summary>
        Antispam = 0,
        /// <summary>
        /// Отправка на основании срабатывания антивируса.
        /// </summary>
        Antivirus = 1,
        /// <summary>
        /// Отправка на основании срабатывания антифишинга.
        /// </summary>
        Antiphishing = 2,
        /// <summary>
        /// Отправка на основании срабатывания фильтратора вложений.
        /// </summary>
        AttachmentFilter = 3
    }

    /// <summary>
    /// Тип объекта.
    /// </summary>
    [EnumLocalizerType(typeof (MetadataTypeLocalizer))]
    public enum MetadataType
    {
        /// <summary>
        /// Почтовое сообщение.
        /// </summary>
        Message = 0,
        /// <summary>
        /// Тело почтового сообщения.
        /// </summary>
        MessageBody = 1,
        /// <summary>
        /// Приложение.
        /// </summary>
        Attachment = 2
    }

    /// <summary>
    /// Тип отправителя.
    /// </summary>
    [EnumLocalizerType(typeof(MetadataSenderTypeLocalizer))]
    public enum SenderType
    {
        /// <summary>
        /// Отправитель является внешним.
        /// </summary>
        External = 0,
        /// <summary>
        /// Отправитель является внутренним.
        /// </summary>
        Internal = 1
    }
}
