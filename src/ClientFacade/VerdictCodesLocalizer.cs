/*
 * Supplies the display text for the VerdictCodes enum, which names this class through its
 * EnumLocalizerType attribute. The override receives an IResourceProvider and asks it for one
 * string per verdict code. It puts each string into a new dictionary keyed by the enum value. All
 * 22 VerdictCodes values have an entry, including Corrupted, which is marked ObsoleteEnumValue, so
 * stored records carrying that code still get a label. Each call makes 22 fresh resource lookups
 * and builds a new dictionary.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Локализатор для перечисления <see cref="VerdictCodes" />.
    /// </summary>
    public sealed class VerdictCodesLocalizer : EnumLocalizer<VerdictCodes>
    {
        /// <summary>
        /// Gets the localized values dictionary.
        /// </summary>
        /// <param name="resourceProvider">The resource provider.</param>
        /// <returns>
        /// Dictionary contained translation file <see cref="StringsResourceProvider" />.
        /// </returns>
        public override IDictionary<VerdictCodes, string> GetLocalizedValuesDictionary(
            IResourceProvider resourceProvider)
        {
            // The collection initializer calls Add for each pair, so listing a code twice compiles
            // but throws ArgumentException when this method runs. A value added to VerdictCodes
            // without a line here has no entry in the result. Keys are compared as enum values, so
            // negative antispam codes such as AntispamError (-10) and large antivirus codes such
            // as Infected (200000) never collide.
            return new Dictionary<VerdictCodes, string>
            {
                {VerdictCodes.Infected, resourceProvider.GetString_Backup_Infected()},
                {VerdictCodes.Disinfected, resourceProvider.GetString_Backup_Disinfected()},
                {VerdictCodes.Suspicious, resourceProvider.GetString_Backup_Suspicious()},
                {VerdictCodes.ScanError, resourceProvider.GetString_Backup_ScanError()},
                {VerdictCodes.Corrupted, resourceProvider.GetString_Backup_Corrupted()},
                {VerdictCodes.AccessDenied, resourceProvider.GetString_Backup_AccessDenied()},
                {VerdictCodes.AntivirusError, resourceProvider.GetString_Backup_AntivirusError()},
                {VerdictCodes.Protected, resourceProvider.GetString_Backup_Protected()},
                {VerdictCodes.TimedOut, resourceProvider.GetString_Backup_TimedOut()},
                {VerdictCodes.AntispamError, resourceProvider.GetString_Backup_AntispamError()},
                {
                    VerdictCodes.AntispamCheckingIsNotComplete,
                    resourceProvider.GetString_Backup_AntispamCheckingIsNotComplete()
                },
                {VerdictCodes.AntispamNotDetected, resourceProvider.GetString_Backup_AntispamNotDetected()},
                {VerdictCodes.AntispamSpam, resourceProvider.GetString_Backup_AntispamSpam()},
                {VerdictCodes.AntispamProbableSpam, resourceProvider.GetString_Backup_AntispamProbableSpam()},
                {VerdictCodes.AntispamFormal, resourceProvider.GetString_Backup_AntispamFormal()},
                {VerdictCodes.AntispamBlacklisted, resourceProvider.GetString_Backup_AntispamBlacklisted()},
                {VerdictCodes.AntispamTrusted, resourceProvider.GetString_Backup_AntispamTrusted()},
                {VerdictCodes.AntispamMassMail, resourceProvider.GetString_Backup_AntispamMassMail()},
                {VerdictCodes.AntispamPhishing, resourceProvider.GetString_Backup_AntispamPhishing()},
                {
                    VerdictCodes.AttachmentFilteringSkipped,
                    resourceProvider.GetString_Backup_AttachmentFilteringSkipped()
                },
                {
                    VerdictCodes.AttachmentFilteringCleaned,
                    resourceProvider.GetString_Backup_AttachmentFilteringCleaned()
                },
                {
                    VerdictCodes.AttachmentFilteringDeleted,
                    resourceProvider.GetString_Backup_AttachmentFilteringDeleted()
                }
            };
        }
    }
}
