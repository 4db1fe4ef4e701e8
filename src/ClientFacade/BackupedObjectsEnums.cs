namespace BackupServices.ClientFacade
{
    /// <summary>
    /// <para>Типы событий.</para>
    /// </summary>
    public enum BackupLogEventType
    {
        /// <summary>Добавление объекта</summary>
        ObjectAdded,
        /// <summary>Запрошено резервное копирование объекта</summary>
        ObjectBackupingRequested,
        /// <summary>Удаление объекта</summary>
        ObjectDeleted,
        /// <summary>Отправка объекта на анализ</summary>
        ObjectSentForAnalysis,
        /// <summary>Отправка объекта получателям</summary>
        ObjectSentToRecipients,
        /// <summary>Произошла ошибка</summary>
        ErrorOccured,
        /// <summary>Начато обновление базы данных карантина</summary>
        DatabaseUpgradingStarted,
        /// <summary>База данных карантина успешно обновлена</summary>
        DatabaseWasSuccessfullyUpgraded,
        /// <summary>Отправка объекта на анализ с утверждением о корректном обнаружении</summary>
        ObjectClaimedAsNotSpamSentForAnalysis,
        /// <summary>Запрошено сохранение на диск</summary>
        ObjectSavingToDiskRequested,
        /// <summary>Отправка объекта по пользовательским адресам</summary>
        ObjectSentToCustomAddresses
    }
}
