// Stands in for the maker's Enterprise framework (Enterprise.Common.Helpers), which no registry serves: only what src/ calls.
using System;
using System.IO;
using System.Reflection;

namespace Enterprise.Common.Helpers
{
    /// <summary>
    /// Reads the resources embedded in assemblies.
    /// </summary>
    public static class EmbeddedResourcesHelper
    {
        /// <summary>
        /// Returns the text of a manifest resource.
        /// </summary>
        /// <param name="assembly">The assembly that holds the resource.</param>
        /// <param name="name">The manifest name of the resource.</param>
        /// <returns>The text of the resource.</returns>
        /// <exception cref="InvalidOperationException">The assembly holds no such resource.</exception>
        public static string GetEmbeddedStringResource(Assembly assembly, string name)
        {
            using (var stream = assembly.GetManifestResourceStream(name))
            {
                if (stream == null)
                {
                    throw new InvalidOperationException(
                        string.Format("The assembly {0} holds no resource {1}.", assembly.GetName().Name, name));
                }

                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
