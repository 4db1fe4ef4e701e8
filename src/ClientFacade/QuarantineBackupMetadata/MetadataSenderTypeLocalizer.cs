using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace BackupServices.ClientFacade.QuarantineBackupMetadata
{
    /// <summary>
    /// Локализатор для перечисления <see cref="SenderType" />.
    /// </summary>
    public sealed class MetadataSenderTypeLocalizer : EnumLocalizer<SenderType>
    {
        /// <summary>
        /// Gets the localized values dictionary.
        /// </summary>
        /// <param name="resourceProvider">The resource provider.</param>
        /// <returns>
        /// Dictionary contained translation file <see cref="StringsResourceProvider" />.
        /// </returns>
        public override IDictionary<SenderType, string> GetLocalizedValuesDictionary(
            IResourceProvider resourceProvider)
        {
            // There is one entry per SenderType member, keyed by value. A member added to
            // SenderType needs a matching entry here, or this dictionary holds no localized text
            // for it.
            return new Dictionary<SenderType, string>
            {
                {SenderType.External, resourceProvider.GetString_Backup_SenderType_External()},
                {SenderType.Internal, resourceProvider.GetString_Backup_SenderType_Internal()}
            };
        }
    }
}
