using Enterprise.Backup;
using Enterprise.Backup.MetadataStore;

namespace BackupServices.ClientFacade.QuarantineBackupMetadata
{
    /// <summary>
    /// Обеспечивает разбор метаданных.
    /// </summary>
    public interface ITypedMetadataParser : IStoreObjectPropertiesProvider
    {
        /// <summary>
        /// Разбирает xml-метаданные.
        /// </summary>
        /// <param name="metadata">Метаданные.</param>
        /// <returns>
        /// Типизированные метаданные.
        /// </returns>
        /// <exception cref="Enterprise.Common.InvalidSchemaException">Метаданные повреждены, не соответствуют схеме.</exception>
        TypedQuarantineMetadata ParseTypedMetadata(Metadata metadata);

        /// <summary>
        /// Сериализует типизированные метаданные в XML.
        /// </summary>
        /// <param name="metadataPayload">Метаданные.</param>
        /// <returns>Xml.</returns>
        string SerializeTypedMetadata(QuarantineMetadataPayload metadataPayload);
    }
}
