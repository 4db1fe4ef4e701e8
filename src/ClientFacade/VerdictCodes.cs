using Enterprise.Common.Localizing;
using Enterprise.Common.Utilities;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Коды вердиктов, отнесённых к объектам карантинной резервной копии.
    /// </summary>
    [EnumLocalizerType(typeof(VerdictCodesLocalizer))]
    public enum VerdictCodes : long
    {
        /// <summary>
        /// Объект заражён.
        /// </summary>
        Infected = 200000L,
        /// <summary>
        /// Объект вылечен.
        /// </summary>
        Disinfected = 300000L,
        /// <summary>
        /// Объект подозрителен.
        /// </summary>
        Suspicious = 400000L,
        /// <summary>
        /// Ошибка проверки.
        /// </summary>
        ScanError = 500000L,
        /// <summary>
        /// Объект повреждён.
        /// </summary>
        [ObsoleteEnumValue]
        Corrupted = 600000L,
        /// <summary>
        /// Доступ запрещён.
        /// </summary>
        AccessDenied = 700000L,
        /// <summary>
        /// Ошибка антивируса.
        /// </summary>
        AntivirusError = 900000L,
        /// <summary>
        /// Объект защищён.
        /// </summary>
        Protected = 1100000L,
        /// <summary>
        /// Истекло время проверки.
        /// </summary>
        TimedOut = 1200000L,
        /// <summary>
        /// Ошибка антиспама.
        /// </summary>
        AntispamError = -10L,
        /// <summary>
        /// Проверка антиспамом не завершена.
        /// </summary>
        AntispamCheckingIsNotComplete = -1L,
        /// <summary>
        /// Спам не обнаружен.
        /// </summary>
        AntispamNotDetected = 0L,
        /// <summary>
        /// Спам.
        /// </summary>
        AntispamSpam = 1L,
        /// <summary>
        /// Вероятный спам.
        /// </summary>
        AntispamProbableSpam = 2L,
        /// <summary>
        /// Формальное сообщение.
        /// </summary>
        AntispamFormal = 3L,
        /// <summary>
        /// Отправитель в чёрном списке.
        /// </summary>
        AntispamBlacklisted = 4L,
        /// <summary>
        /// Доверенный отправитель.
        /// </summary>
        AntispamTrusted = 5L,
        /// <summary>
        /// Массовая рассылка.
        /// </summary>
        AntispamMassMail = 6L,
        /// <summary>
        /// Фишинг.
        /// </summary>
        AntispamPhishing = 100L,
        /// <summary>
        /// Вложение пропущено фильтром вложений.
        /// </summary>
        AttachmentFilteringSkipped = 200L,
        /// <summary>
        /// Вложение очищено фильтром вложений.
        /// </summary>
        AttachmentFilteringCleaned = 300L,
        /// <summary>
        /// Вложение удалено фильтром вложений.
        /// </summary>
        AttachmentFilteringDeleted = 400L
    }
}
