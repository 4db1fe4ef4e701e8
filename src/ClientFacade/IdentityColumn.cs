namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Контейнер с названиями идентификаторных столбцов.
    /// </summary>
    public static class IdentityColumn
    {
        /// <summary>
        /// Идентификатор записи метаданных в базе.
        /// </summary>
        public const string Name = "MetadataId";
    }
}
