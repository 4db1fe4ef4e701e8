using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace BackupServices.ClientFacade.QuarantineBackupMetadata
{
    /// <summary>
    /// Локализатор для перечисления <see cref="MetadataSource" />.
    /// </summary>
    public sealed class MetadataSourceLocalizer : EnumLocalizer<MetadataSource>
    {
        /// <summary>
        /// Gets the localized values dictionary.
        /// </summary>
        /// <param name="resourceProvider">The resource provider.</param>
        /// <returns>
        /// Dictionary contained translation file <see cref="StringsResourceProvider" />.
        /// </returns>
        public override IDictionary<MetadataSource, string> GetLocalizedValuesDictionary(
            IResourceProvider resourceProvider)
        {
            // All four MetadataSource members are covered. The entries do not follow the enum's
            // declaration order, which does not matter because lookup is by key. A new source
            // needs its own entry and resource string.
            return new Dictionary<MetadataSource, string>
            {
                {MetadataSource.Antivirus, resourceProvider.GetString_Backup_Source_Antivirus()},
                {MetadataSource.Antispam, resourceProvider.GetString_Backup_Source_Antispam()},
                {MetadataSource.Antiphishing, resourceProvider.GetString_Backup_Source_Antiphishing()},
                {MetadataSource.AttachmentFilter, resourceProvider.GetString_Backup_Source_AttachmentFilter()}
            };
        }
    }
}
