using Enterprise.Common.Localizing;

namespace BackupServices.ClientFacade
{
    /// <summary>
    /// Доступ к локализованным строкам резервной копии, которые запрашивают локализаторы перечислений.
    /// </summary>
    public static class BackupResourceProviderExtensions
    {
        /// <summary>
        /// Возвращает локализованную строку Backup_Infected.
        /// </summary>
        public static string GetString_Backup_Infected(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Infected");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Disinfected.
        /// </summary>
        public static string GetString_Backup_Disinfected(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Disinfected");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Suspicious.
        /// </summary>
        public static string GetString_Backup_Suspicious(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Suspicious");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_ScanError.
        /// </summary>
        public static string GetString_Backup_ScanError(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_ScanError");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Corrupted.
        /// </summary>
        public static string GetString_Backup_Corrupted(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Corrupted");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AccessDenied.
        /// </summary>
        public static string GetString_Backup_AccessDenied(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AccessDenied");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntivirusError.
        /// </summary>
        public static string GetString_Backup_AntivirusError(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntivirusError");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Protected.
        /// </summary>
        public static string GetString_Backup_Protected(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Protected");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_TimedOut.
        /// </summary>
        public static string GetString_Backup_TimedOut(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_TimedOut");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamError.
        /// </summary>
        public static string GetString_Backup_AntispamError(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamError");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamCheckingIsNotComplete.
        /// </summary>
        public static string GetString_Backup_AntispamCheckingIsNotComplete(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamCheckingIsNotComplete");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamNotDetected.
        /// </summary>
        public static string GetString_Backup_AntispamNotDetected(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamNotDetected");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamSpam.
        /// </summary>
        public static string GetString_Backup_AntispamSpam(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamSpam");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamProbableSpam.
        /// </summary>
        public static string GetString_Backup_AntispamProbableSpam(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamProbableSpam");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamFormal.
        /// </summary>
        public static string GetString_Backup_AntispamFormal(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamFormal");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamBlacklisted.
        /// </summary>
        public static string GetString_Backup_AntispamBlacklisted(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamBlacklisted");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamTrusted.
        /// </summary>
        public static string GetString_Backup_AntispamTrusted(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamTrusted");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamMassMail.
        /// </summary>
        public static string GetString_Backup_AntispamMassMail(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamMassMail");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AntispamPhishing.
        /// </summary>
        public static string GetString_Backup_AntispamPhishing(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AntispamPhishing");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AttachmentFilteringSkipped.
        /// </summary>
        public static string GetString_Backup_AttachmentFilteringSkipped(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AttachmentFilteringSkipped");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AttachmentFilteringCleaned.
        /// </summary>
        public static string GetString_Backup_AttachmentFilteringCleaned(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AttachmentFilteringCleaned");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_AttachmentFilteringDeleted.
        /// </summary>
        public static string GetString_Backup_AttachmentFilteringDeleted(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_AttachmentFilteringDeleted");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Message.
        /// </summary>
        public static string GetString_Backup_Message(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Message");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_MessageBody.
        /// </summary>
        public static string GetString_Backup_MessageBody(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_MessageBody");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Attachment.
        /// </summary>
        public static string GetString_Backup_Attachment(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Attachment");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Source_Antivirus.
        /// </summary>
        public static string GetString_Backup_Source_Antivirus(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Source_Antivirus");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Source_Antispam.
        /// </summary>
        public static string GetString_Backup_Source_Antispam(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Source_Antispam");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Source_Antiphishing.
        /// </summary>
        public static string GetString_Backup_Source_Antiphishing(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Source_Antiphishing");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_Source_AttachmentFilter.
        /// </summary>
        public static string GetString_Backup_Source_AttachmentFilter(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_Source_AttachmentFilter");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_SenderType_External.
        /// </summary>
        public static string GetString_Backup_SenderType_External(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_SenderType_External");
        }

        /// <summary>
        /// Возвращает локализованную строку Backup_SenderType_Internal.
        /// </summary>
        public static string GetString_Backup_SenderType_Internal(this IResourceProvider resourceProvider)
        {
            return resourceProvider.GetString("Backup_SenderType_Internal");
        }
    }
}
