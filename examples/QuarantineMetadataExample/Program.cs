using System;
using System.IO;
using BackupServices.ClientFacade;
using BackupServices.ClientFacade.Properties;
using BackupServices.ClientFacade.QuarantineBackupMetadata;
using Enterprise.Backup.MetadataStore;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Common.XmlSerialization;

namespace QuarantineMetadataExample
{
    /// <summary>
    /// Prints the typed metadata of a quarantine metadata XML file, its store object properties and its localized texts.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Parses the metadata file whose path is the first argument.
        /// </summary>
        /// <param name="arguments">The path of the metadata XML file.</param>
        /// <returns>0, or 1 when the file is not valid metadata.</returns>
        public static int Main(string[] arguments)
        {
            if (arguments.Length != 1)
            {
                Console.Error.WriteLine("Usage: QuarantineMetadataExample FILE");
                return 2;
            }

            var parser = new TypedMetadataParser(new XmlSerializerProvider());
            var metadata = new Metadata { MetadataId = 1, Xml = File.ReadAllText(arguments[0]) };
            try
            {
                var typedMetadata = parser.ParseTypedMetadata(metadata);
                var properties = parser.GetMetadataProperties(metadata);
                var resourceProvider = new StringsResourceProvider(BackupSetupResources.ResourceManager);
                var payload = typedMetadata.Payload;

                Console.WriteLine(typedMetadata);
                Console.WriteLine("Store object: {0}, {1} bytes, added {2:u}", properties.StoreObjectId, properties.Size, properties.TimeAdded);
                Console.WriteLine("Verdict: {0}", new VerdictCodesLocalizer().GetLocalizedValuesDictionary(resourceProvider)[payload.Verdict]);
                Console.WriteLine("Type: {0}", new MetadataTypeLocalizer().GetLocalizedValuesDictionary(resourceProvider)[payload.Type]);
                Console.WriteLine("Source: {0}", new MetadataSourceLocalizer().GetLocalizedValuesDictionary(resourceProvider)[payload.Source]);
                return 0;
            }
            catch (InvalidSchemaException exception)
            {
                Console.Error.WriteLine(exception.Message);
                return 1;
            }
        }
    }
}
