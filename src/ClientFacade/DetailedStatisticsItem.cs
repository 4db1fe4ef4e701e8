using System.Runtime.Serialization;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Элемент детализированной статистики карантина.
    /// </summary>
    [DataContract]
    public sealed class DetailedStatisticsItem
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="DetailedStatisticsItem" />.
        /// </summary>
        /// <param name="verdict">Вердикт.</param>
        /// <param name="objectsCount">Количество объектов.</param>
        /// <param name="totalSize">Общий размер объектов.</param>
        public DetailedStatisticsItem(string verdict, int objectsCount, long totalSize)
        {
            // The values are stored exactly as passed, with no checks, so a null verdict or a
            // negative count goes through unchanged. The setters are private, so only this
            // constructor and the data contract serializer assign them.
            Verdict = verdict;
            ObjectsCount = objectsCount;
            TotalSize = totalSize;
        }

        /// <summary>
        /// Возвращает вердикт.
        /// </summary>
        [DataMember]
        public string Verdict { get; private set; }

        /// <summary>
        /// Возвращает количество объектов.
        /// </summary>
        [DataMember]
        public int ObjectsCount { get; private set; }

        /// <summary>
        /// Возвращает общий размер объектов.
        /// </summary>
        /// <remarks>В байтах.</remarks>
        [DataMember]
        public long TotalSize { get; private set; }
    }
}
