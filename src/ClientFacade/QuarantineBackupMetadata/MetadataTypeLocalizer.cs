using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace BackupServices.ClientFacade.QuarantineBackupMetadata
{
    /// <summary>
    /// Локализатор для перечисления <see cref="MetadataType" />.
    /// </summary>
    public sealed class MetadataTypeLocalizer : EnumLocalizer<MetadataType>
    {
        /// <summary>
        /// Gets the localized values dictionary.
        /// </summary>
        /// <param name="resourceProvider">The resource provider.</param>
        /// <returns>
        /// Dictionary contained translation file <see cref="StringsResourceProvider" />.
        /// </returns>
        public override IDictionary<MetadataType, string> GetLocalizedValuesDictionary(
            IResourceProvider resourceProvider)
        {
            // Each MetadataType member (Message, MessageBody, Attachment) maps to its own resource
            // string. A type added to the enum without an entry here has no localized text.
            return new Dictionary<MetadataType, string>
            {
                {MetadataType.Message, resourceProvider.GetString_Backup_Message()},
                {MetadataType.MessageBody, resourceProvider.GetString_Backup_MessageBody()},
                {MetadataType.Attachment, resourceProvider.GetString_Backup_Attachment()}
            };
        }
    }
}
