using Enterprise.Backup.MetadataStore;
using Enterprise.Common;
using Enterprise.Common.XmlSerialization;

namespace BackupServices.ClientFacade.QuarantineBackupMetadata
{
    /// <summary>
    /// Обеспечивает разбор метаданных фиксированного типа.
    /// </summary>
    public sealed class TypedMetadataParser : ITypedMetadataParser
    {
        /// <summary>
        /// One serializer is obtained at construction and shared by parsing and serialization, so
        /// both use the same XML mapping.
        /// </summary>
        private readonly XmlSerializer<QuarantineMetadataPayload> _payloadSerializer;

        /// <summary>
        /// Initializes a new instance of the <see cref="TypedMetadataParser" /> class.
        /// Инициализирует новый экземпляр класса <see cref="TypedMetadataParser" />.
        /// </summary>
        /// <param name="xmlSerializerProvider">Провайдер XML-сериализаторов.</param>
        public TypedMetadataParser(IXmlSerializerProvider xmlSerializerProvider)
        {
            // A null provider is rejected here, before any serializer is requested.
            Guard.CheckNotNull(xmlSerializerProvider, "xmlSerializerProvider");

            _payloadSerializer = xmlSerializerProvider.GetXmlSerializer<QuarantineMetadataPayload>();
        }

        /// <summary>
        /// Извлекает объект StoreObjectID и другие свойства из переданных метаданных.
        /// </summary>
        /// <param name="metadata">Метаданные.</param>
        /// <returns>
        /// Свойства объекта из метаданных.
        /// </returns>
        /// <exception cref="Enterprise.Common.InvalidSchemaException">xmlMetadata is corrupted, does not match schema.</exception>
        public Enterprise.Backup.MetadataProperties GetMetadataProperties(Metadata metadata)
        {
            // The whole payload is parsed just to read three values, so a corrupted or
            // schema-violating XML fails here too.
            var typedMetadata = ParseTypedMetadata(metadata);

            // Size is a long and is cast to ulong. In an unchecked context, a Size of -1 becomes
            // 18446744073709551615.
            return new Enterprise.Backup.MetadataProperties(
                typedMetadata.Payload.StoreObjectId,
                (ulong)typedMetadata.Payload.Size,
                typedMetadata.Payload.TimeAdded);
        }

        /// <summary>
        /// Разбирает xml-метаданные.
        /// </summary>
        /// <param name="metadata">Метаданные.</param>
        /// <returns>
        /// Типизированные метаданные.
        /// </returns>
        /// <exception cref="Enterprise.Common.InvalidSchemaException">Метаданные повреждены, не соответствуют схеме.</exception>
        public TypedQuarantineMetadata ParseTypedMetadata(Metadata metadata)
        {
            Guard.CheckNotNull(metadata, "metadata");

            // The payload comes only from metadata.Xml. MetadataId is copied from the store
            // record, not read from the XML.
            var payload = _payloadSerializer.Deserialize(metadata.Xml);

            return new TypedQuarantineMetadata
            {
                Payload = payload,
                MetadataId = metadata.MetadataId
            };
        }

        /// <summary>
        /// Сериализует типизированные метаданные в XML.
        /// </summary>
        /// <param name="metadataPayload">Метаданные.</param>
        /// <returns>Xml.</returns>
        public string SerializeTypedMetadata(QuarantineMetadataPayload metadataPayload)
        {
            return _payloadSerializer.Serialize(metadataPayload);
        }
    }
}
