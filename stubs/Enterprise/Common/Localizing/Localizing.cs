// Stands in for the maker's Enterprise framework (Enterprise.Common.Localizing), which no registry serves: only what src/ calls.
using System;
using System.Collections.Generic;
using System.Resources;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Gives localized strings by name.
    /// </summary>
    public interface IResourceProvider
    {
        /// <summary>
        /// Returns the localized string of a name.
        /// </summary>
        /// <param name="name">The name of the string.</param>
        /// <returns>The localized string.</returns>
        string GetString(string name);
    }

    /// <summary>
    /// Gives the strings of a translation file through its <see cref="ResourceManager" />.
    /// </summary>
    public sealed class StringsResourceProvider : IResourceProvider
    {
        private readonly ResourceManager _resourceManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="StringsResourceProvider" /> class.
        /// </summary>
        /// <param name="resourceManager">The resource manager of the translation file.</param>
        public StringsResourceProvider(ResourceManager resourceManager)
        {
            _resourceManager = resourceManager;
        }

        /// <summary>
        /// Returns the localized string of a name.
        /// </summary>
        /// <param name="name">The name of the string.</param>
        /// <returns>The localized string.</returns>
        public string GetString(string name)
        {
            return _resourceManager.GetString(name);
        }
    }

    /// <summary>
    /// Localizes the values of an enum.
    /// </summary>
    /// <typeparam name="TEnum">The enum.</typeparam>
    public abstract class EnumLocalizer<TEnum>
    {
        /// <summary>
        /// Returns the localized text of each value.
        /// </summary>
        /// <param name="resourceProvider">The resource provider.</param>
        /// <returns>The texts by value.</returns>
        public abstract IDictionary<TEnum, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider);
    }

    /// <summary>
    /// Names the localizer of an enum.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class EnumLocalizerTypeAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumLocalizerTypeAttribute" /> class.
        /// </summary>
        /// <param name="localizerType">The type of the localizer.</param>
        public EnumLocalizerTypeAttribute(Type localizerType)
        {
        }
    }
}
