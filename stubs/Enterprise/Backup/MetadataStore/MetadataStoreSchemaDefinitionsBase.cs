// Stands in for the maker's Enterprise framework (Enterprise.Backup.MetadataStore), which no registry serves: only what src/ calls.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.Serialization;
using Enterprise.Common.Helpers;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Backup.MetadataStore
{
    /// <summary>
    /// The schema definitions of a metadata store: its table's description and its payload's XML schema,
    /// read from the resources of an assembly.
    /// </summary>
    public abstract class MetadataStoreSchemaDefinitionsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MetadataStoreSchemaDefinitionsBase" /> class.
        /// </summary>
        /// <param name="assembly">The assembly that holds the resources.</param>
        /// <param name="databaseSchemaDescriptionResourceName">The resource name of the database schema description.</param>
        /// <param name="payloadSchemaResourceName">The resource name of the payload's XML schema.</param>
        /// <param name="xmlSerializerProvider">The XML serializer provider.</param>
        protected MetadataStoreSchemaDefinitionsBase(
            Assembly assembly,
            string databaseSchemaDescriptionResourceName,
            string payloadSchemaResourceName,
            IXmlSerializerProvider xmlSerializerProvider)
        {
            DatabaseSchemaDescription = xmlSerializerProvider.GetXmlSerializer<DatabaseSchemaDescription>().Deserialize(
                EmbeddedResourcesHelper.GetEmbeddedStringResource(assembly, databaseSchemaDescriptionResourceName));

            using (var reader = new StringReader(
                EmbeddedResourcesHelper.GetEmbeddedStringResource(assembly, payloadSchemaResourceName)))
            {
                PayloadSchema = XmlSchema.Read(reader, null);
            }
        }

        /// <summary>
        /// Gets the description of the metadata table.
        /// </summary>
        public DatabaseSchemaDescription DatabaseSchemaDescription { get; }

        /// <summary>
        /// Gets the XML schema of the metadata payload.
        /// </summary>
        public XmlSchema PayloadSchema { get; }
    }

    /// <summary>
    /// The description of the metadata table.
    /// </summary>
    [XmlRoot("DatabaseSchemaDescription")]
    public sealed class DatabaseSchemaDescription
    {
        /// <summary>
        /// Gets or sets the columns of the table.
        /// </summary>
        [XmlArrayItem("Column")]
        public List<ColumnDescription> Columns { get; set; }
    }

    /// <summary>
    /// A column of the metadata table.
    /// </summary>
    public sealed class ColumnDescription
    {
        /// <summary>
        /// Gets or sets the name of the column.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the database type of the column.
        /// </summary>
        [XmlAttribute]
        public string Type { get; set; }
    }
}
