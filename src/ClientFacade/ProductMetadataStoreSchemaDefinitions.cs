using System.Reflection;
using Enterprise.Backup.MetadataStore;
using Enterprise.Common.Collections;
using Enterprise.Common.Helpers;
using Enterprise.Common.XmlSerialization;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Описывает определения схемы хранилища метаданных для экземпляра карантинной резервной копии.
    /// </summary>
    public sealed class ProductMetadataStoreSchemaDefinitions : MetadataStoreSchemaDefinitionsBase
    {
        /// <summary>
        /// Embedded resource names are the assembly's manifest names: namespace prefix, then
        /// folder, then file. For example, BackupServices.ClientFacade.Setup.PayloadSchema.xsd.
        /// </summary>
        private const string ResourceNamePrefix = "BackupServices.ClientFacade.";
        /// <summary>
        /// The schema description and the payload XSD live under the Setup folder, so they need
        /// this extra segment. The creation script sits directly under the plain prefix.
        /// </summary>
        private const string ResourceNameWithSetupFolderPrefix = ResourceNamePrefix + "Setup.";
        private const string DatabaseSchemaDescriptionResourceName = "DatabaseSchemaDescription.xml";
        private const string PayloadSchemaResourceName = "PayloadSchema.xsd";
        private const string DatabaseCreationScriptResourceName = "DatabaseCreationScript.sql";

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductMetadataStoreSchemaDefinitions" /> class.
        /// </summary>
        /// <param name="xmlSerializerProvider">The XML serializer provider.</param>
        public ProductMetadataStoreSchemaDefinitions(IXmlSerializerProvider xmlSerializerProvider)
            : base(
                Assembly.GetExecutingAssembly(),
                ResourceNameWithSetupFolderPrefix + DatabaseSchemaDescriptionResourceName,
                ResourceNameWithSetupFolderPrefix + PayloadSchemaResourceName,
                xmlSerializerProvider)
        {
            // The script is read once here and kept for the lifetime of the instance. Renaming the
            // namespace or moving the file changes the resource name this lookup expects.
            DatabaseCreationScript = EmbeddedResourcesHelper.GetEmbeddedStringResource(
                Assembly.GetExecutingAssembly(),
                ResourceNamePrefix + DatabaseCreationScriptResourceName);
        }

        /// <summary>
        /// Возвращает текст скрипта создания базы.
        /// </summary>
        /// <value>The database creation script.</value>
        public string DatabaseCreationScript { get; }
    }
}
