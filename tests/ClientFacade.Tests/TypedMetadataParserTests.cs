/*
 * Tests the typed metadata parser's round trip from payload to XML and back, the properties it
 * extracts from stored metadata, and how it rejects broken or null input.
 */
using System;
using BackupServices.ClientFacade.QuarantineBackupMetadata;
using Enterprise.Backup.MetadataStore;
using Enterprise.Common;
using Enterprise.Common.XmlSerialization;
using Xunit;

namespace BackupServices.ClientFacade.Tests
{
    public sealed class TypedMetadataParserTests
    {
        private readonly TypedMetadataParser _parser = new TypedMetadataParser(new XmlSerializerProvider());

        /// <summary>
        /// Builds a payload with every field set, shared by the other test classes so serialization
        /// and schema tests cover all fields; the time added is local rather than UTC, to test
        /// keeping the kind-sensitive value.
        /// </summary>
        internal static QuarantineMetadataPayload CreateFilledPayload()
        {
            return new QuarantineMetadataPayload
            {
                StoreObjectId = Guid.NewGuid(),
                MessageId = "<1234@mail.example.com>",
                TimeSent = new DateTime(2026, 3, 1, 10, 0, 0, DateTimeKind.Utc),
                Subject = "Cheap watches",
                Verdict = VerdictCodes.AntispamProbableSpam,
                FromAddress = "sender@example.com",
                ToAddresses = "first@example.com; second@example.com",
                CcAddresses = "copy@example.com",
                Size = 4096,
                Type = MetadataType.Attachment,
                ObjectName = "invoice.zip",
                Threat = "EICAR-Test-File",
                Path = @"Mailboxes\first",
                TimeReceived = new DateTime(2026, 3, 1, 10, 0, 5, DateTimeKind.Utc),
                TimeAdded = new DateTime(2026, 3, 1, 13, 0, 6, DateTimeKind.Local),
                EngineDatabaseCreationTime = new DateTime(2026, 2, 28, 0, 0, 0, DateTimeKind.Utc),
                Source = MetadataSource.AttachmentFilter,
                VirtualServerName = "MailVirtual",
                ClusterName = "MailCluster",
                ServerHostName = "mail01",
                InstallationId = Guid.NewGuid(),
                Headers = "From: sender@example.com\r\nTo: first@example.com",
                SenderType = SenderType.Internal,
                Keywords = "watches,cheap"
            };
        }

        [Fact]
        public void SerializedPayloadParsesBackWithItsValuesAndProperties()
        {
            var payload = CreateFilledPayload();
            // The identifier comes from the metadata record, not from the XML, and must be carried
            // over into the typed result.
            var metadata = new Metadata { MetadataId = 42, Xml = _parser.SerializeTypedMetadata(payload) };

            var typedMetadata = _parser.ParseTypedMetadata(metadata);
            var properties = _parser.GetMetadataProperties(metadata);

            Assert.Equal(42, typedMetadata.MetadataId);
            // Printed forms are compared, so every field that ToString prints must survive
            // serialization unchanged.
            Assert.Equal(payload.ToString(), typedMetadata.Payload.ToString());
            Assert.Equal(payload.StoreObjectId, properties.StoreObjectId);
            // The size of 4096 comes back as an unsigned long in the extracted properties.
            Assert.Equal(4096UL, properties.Size);
            // DateTime equality compares ticks only, so the local time added must keep its tick
            // value through the round trip.
            Assert.Equal(payload.TimeAdded, properties.TimeAdded);
        }

        [Fact]
        public void CorruptXmlAndMissingMetadataAreRejected()
        {
            // The Size element is never closed, and the parser reports that malformed XML as its
            // own schema exception type.
            Assert.Throws<InvalidSchemaException>(
                () => _parser.ParseTypedMetadata(new Metadata { Xml = "<Metadata><Size>4096</Metadata>" }));
            Assert.Throws<ArgumentNullException>(() => _parser.ParseTypedMetadata(null));
        }
    }
}
