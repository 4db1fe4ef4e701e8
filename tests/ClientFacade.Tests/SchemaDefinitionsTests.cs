/*
 * Checks that the metadata store schema definitions agree with the code: the column description,
 * the payload schema's root element and the table creation script, plus that serialized payloads
 * validate against that schema.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using BackupServices.ClientFacade.Properties;
using BackupServices.ClientFacade.QuarantineBackupMetadata;
using Enterprise.Common.XmlSerialization;
using Xunit;

namespace BackupServices.ClientFacade.Tests
{
    public sealed class SchemaDefinitionsTests
    {
        [Fact]
        public void DefinitionsLoadTheDescriptionThePayloadSchemaAndAScriptCreatingEveryColumn()
        {
            var definitions = new ProductMetadataStoreSchemaDefinitions(new XmlSerializerProvider());
            var columns = definitions.DatabaseSchemaDescription.Columns;
            // Every public static field of the column-name class is taken as a column name, plus
            // the identity and virus columns, so a new constant without a matching column fails.
            var expectedNames = typeof(BackupColumnNames).GetFields()
                .Select(field => (string)field.GetValue(null))
                .Concat(new[] { IdentityColumn.Name, QuarantineMetadataPayload.VirusColumnName });

            // Both sides are sorted, so only the set of names counts, not their order.
            Assert.Equal(expectedNames.OrderBy(name => name), columns.Select(column => column.Name).OrderBy(name => name));
            Assert.Equal("Metadata", definitions.PayloadSchema.Items.OfType<XmlSchemaElement>().Single().Name);
            // Statements are split on semicolons and exactly one of them may create a table.
            var createTable = Assert.Single(definitions.DatabaseCreationScript.Split(';'), statement => statement.Contains("CREATE TABLE"));
            // Each column must appear in that statement as its quoted name followed by its
            // declared type.
            Assert.All(columns, column => Assert.Contains("\"" + column.Name + "\" " + column.Type, createTable));
            Assert.Contains("\"Xml\" text", createTable);
        }

        [Theory]
        [InlineData(SenderType.External)]
        [InlineData(null)]
        public void SerializedPayloadIsValidAgainstThePayloadSchema(SenderType? senderType)
        {
            var payload = TypedMetadataParserTests.CreateFilledPayload();
            // The theory runs once with a sender type and once with null, so an absent optional
            // value must also yield schema-valid XML.
            payload.SenderType = senderType;
            var xml = new TypedMetadataParser(new XmlSerializerProvider()).SerializeTypedMetadata(payload);
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add(null, XmlReader.Create(new StringReader(BackupSetupResources.PayloadSchema)));

            using (var reader = XmlReader.Create(new StringReader(xml), settings))
            {
                // With schema validation on and no event handler, reading to the end throws on the
                // first invalid node, so an empty loop is the whole check.
                while (reader.Read())
                {
                }
            }
        }
    }
}
