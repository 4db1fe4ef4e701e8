/*
 * Checks that every enum localizer finds a non-empty text in the product's string resources for
 * each value of its enum, so adding an enum value without a resource entry fails here.
 */
using System;
using BackupServices.ClientFacade.Properties;
using BackupServices.ClientFacade.QuarantineBackupMetadata;
using Enterprise.Common.Localizing;
using Xunit;

namespace BackupServices.ClientFacade.Tests
{
    public sealed class LocalizersTests
    {
        [Fact]
        public void EveryLocalizerGivesATextForEveryValueOfItsEnum()
        {
            // All four localizers share one provider over the product's resource manager, since
            // that is where their texts are looked up.
            var resourceProvider = new StringsResourceProvider(BackupSetupResources.ResourceManager);

            AssertLocalizesEveryValue(new VerdictCodesLocalizer(), resourceProvider);
            AssertLocalizesEveryValue(new MetadataTypeLocalizer(), resourceProvider);
            AssertLocalizesEveryValue(new MetadataSourceLocalizer(), resourceProvider);
            AssertLocalizesEveryValue(new MetadataSenderTypeLocalizer(), resourceProvider);
        }

        private static void AssertLocalizesEveryValue<TEnum>(EnumLocalizer<TEnum> localizer, IResourceProvider resourceProvider)
            where TEnum : struct, Enum
        {
            var texts = localizer.GetLocalizedValuesDictionary(resourceProvider);

            // The failure message is the enum value's name, which points straight at the missing
            // or empty resource.
            Assert.All(Enum.GetValues<TEnum>(), value => Assert.False(string.IsNullOrEmpty(texts[value]), value.ToString()));
        }
    }
}
