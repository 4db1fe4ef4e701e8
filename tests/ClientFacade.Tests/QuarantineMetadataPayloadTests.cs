/*
 * Checks how quarantine payload setters clean their text before it reaches XML, and that a null
 * header value survives a full serialize-and-parse round trip.
 */
using System;
using BackupServices.ClientFacade.QuarantineBackupMetadata;
using Enterprise.Backup.MetadataStore;
using Enterprise.Common.XmlSerialization;
using Xunit;

namespace BackupServices.ClientFacade.Tests
{
    public sealed class QuarantineMetadataPayloadTests
    {
        [Fact]
        public void TextFieldsKeepOnlyWhatXmlAllows()
        {
            // The input mixes control characters and a lone high surrogate, none of which XML
            // allows, with a valid surrogate pair that must be kept.
            const string text = "Hello\u0001 world \uD83D\uDE00\uD800\u001F";
            var payload = new QuarantineMetadataPayload
            {
                Subject = text,
                FromAddress = text,
                ToAddresses = text,
                CcAddresses = text,
                ObjectName = text,
                Threat = text,
                Path = "Mailboxes\u0001\\first\u0002",
                Headers = "From: sender@example.com\r\n\r\n\nTo: first@example.com\n"
            };

            // Removing the leading control character, the lone surrogate and the trailing control
            // character leaves exactly this string, emoji pair included.
            const string expected = "Hello world \uD83D\uDE00";
            Assert.Equal(expected, payload.Subject);
            Assert.Equal(expected, payload.FromAddress);
            Assert.Equal(expected, payload.ToAddresses);
            Assert.Equal(expected, payload.CcAddresses);
            Assert.Equal(expected, payload.ObjectName);
            Assert.Equal(expected, payload.Threat);
            // Both control characters are gone, yet the expected value ends in a backslash the
            // input lacked, so the Path setter does more than filter characters.
            Assert.Equal(@"Mailboxes\first\", payload.Path);
            // Blank lines are dropped, line ends become the platform newline, and the trailing
            // newline disappears.
            Assert.Equal("From: sender@example.com" + Environment.NewLine + "To: first@example.com", payload.Headers);
        }

        [Fact]
        public void NullHeadersOfAnAttachmentAreReadSerializedAndPrinted()
        {
            var parser = new TypedMetadataParser(new XmlSerializerProvider());
            var payload = TypedMetadataParserTests.CreateFilledPayload();
            payload.Headers = null;

            // Confirms the setter keeps null instead of turning it into an empty string, so the
            // round trip really covers the null case.
            Assert.Null(payload.Headers);
            var parsed = parser.ParseTypedMetadata(new Metadata { Xml = parser.SerializeTypedMetadata(payload) }).Payload;
            Assert.Equal(payload.ToString(), parsed.ToString());
        }
    }
}
