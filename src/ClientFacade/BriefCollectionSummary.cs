using System.Runtime.InteropServices;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Краткая сводка по карантинной резервной копии.
    /// </summary>
    [ComVisible(true)]
    [Guid("D0AB12A3-015A-438c-8D2B-542B6D4CEA67")]
    public struct BriefCollectionSummary
    {
        /// <summary>
        /// Количество объектов.
        /// </summary>
        public int ObjectCount;

        /// <summary>
        /// Общий размер объектов в байтах.
        /// </summary>
        public long TotalSize;
    }
}
