using System.IO;
using System.ServiceModel;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using BackupServices.ClientFacade.QuarantineBackupMetadata;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Предоставляет методы для доступа к данным карантинной резервной копии.
    /// </summary>
    [ServiceContract]
    public interface IBackupPresentation
    {
        #region Методы

        /// <summary>
        /// Возвращает детализированную статистику по объектам карантинной резервной копии.
        /// </summary>
        /// <param name="filteringExpression">Выражение для фильтрации, или <see langword="null" />, если не нужен фильтр.</param>
        /// <returns>Детализированная статистика по объектам карантинной резервной копии.</returns>
        [ServiceKnownType(typeof(EverythingMatchExpression))]
        [ServiceKnownType(typeof(NothingMatchExpression))]
        [ServiceKnownType(typeof(AndAggregatedExpression))]
        [ServiceKnownType(typeof(OrAggregatedExpression))]
        [ServiceKnownType(typeof(BinaryPredicate))]
        [ServiceKnownType(typeof(EnumerationPredicate))]
        [ServiceKnownType(typeof(RangePredicate))]
        [OperationContract]
        DetailedStatisticsItem[] GetDetailedStatisticsForObjects(MetadataFilteringExpression filteringExpression);

        /// <summary>
        /// Возвращает краткую сводку по карантинной резервной копии с учетом фильтра.
        /// </summary>
        /// <param name="filteringExpression">Выражение для фильтрации, или <see langword="null" />, если не нужен фильтр.</param>
        /// <returns>Краткая сводка по карантинной резервной копии.</returns>
        [ServiceKnownType(typeof(EverythingMatchExpression))]
        [ServiceKnownType(typeof(NothingMatchExpression))]
        [ServiceKnownType(typeof(AndAggregatedExpression))]
        [ServiceKnownType(typeof(OrAggregatedExpression))]
        [ServiceKnownType(typeof(BinaryPredicate))]
        [ServiceKnownType(typeof(EnumerationPredicate))]
        [ServiceKnownType(typeof(RangePredicate))]
        [OperationContract]
        BriefCollectionSummary GetBriefCollectionSummary(MetadataFilteringExpression filteringExpression);

        /// <summary>
        /// Возвращает страницу элементов карантинной резервной копии, удовлетворяющих критерию фильтра, упорядоченных по переданным правилам.
        /// </summary>
        /// <param name="pageSize">Размер страницы.</param>
        /// <param name="pageIndex">Индекс запрошенной страницы.</param>
        /// <param name="pagesCount">Количество уже прочтённых страниц.</param>
        /// <param name="filteringExpression">Выражение для фильтрации, или <see langword="null" />, если не нужен фильтр.</param>
        /// <param name="orderBy">Правило для упорядочивания.</param>
        /// <returns>Страница элементов карантинной резервной копии, удовлетворяющих критерию фильтра, упорядоченных по переданным правилам.</returns>
        [ServiceKnownType(typeof(EverythingMatchExpression))]
        [ServiceKnownType(typeof(NothingMatchExpression))]
        [ServiceKnownType(typeof(AndAggregatedExpression))]
        [ServiceKnownType(typeof(OrAggregatedExpression))]
        [ServiceKnownType(typeof(BinaryPredicate))]
        [ServiceKnownType(typeof(EnumerationPredicate))]
        [ServiceKnownType(typeof(RangePredicate))]
        [OperationContract]
        TypedQuarantineMetadata[] FetchPage(int pageSize, int pageIndex, int pagesCount,
            MetadataFilteringExpression filteringExpression, SortingRule orderBy);

        /// <summary>
        /// Получает поток для объекта.
        /// </summary>
        /// <param name="objectId">Идентификатор объекта.</param>
        /// <returns>Поток объекта.</returns>
        [OperationContract]
        Stream GetObjectStream(long objectId);
        #endregion
    }
}
