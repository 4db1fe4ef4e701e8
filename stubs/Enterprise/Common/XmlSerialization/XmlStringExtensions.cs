// Stands in for the maker's Enterprise framework (Enterprise.Common.XmlSerialization), which no registry serves: only what src/ calls.
using System.Text;
using System.Xml;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// Extensions of strings that are written to XML.
    /// </summary>
    public static class XmlStringExtensions
    {
        /// <summary>
        /// Drops each character that XML 1.0 does not allow.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>The text without those characters.</returns>
        public static string RemoveInvalidXmlCharacters(this string text)
        {
            return ReplaceInvalidXmlCharacters(text, null);
        }

        /// <summary>
        /// Puts the replacement in the place of each character that XML 1.0 does not allow.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="replacement">The character put in their place.</param>
        /// <returns>The text with those characters replaced.</returns>
        public static string RemoveInvalidXmlCharacters(this string text, char replacement)
        {
            return ReplaceInvalidXmlCharacters(text, replacement);
        }

        private static string ReplaceInvalidXmlCharacters(string text, char? replacement)
        {
            var result = new StringBuilder(text.Length);
            for (var index = 0; index < text.Length; index++)
            {
                if (XmlConvert.IsXmlChar(text[index]))
                {
                    result.Append(text[index]);
                }
                else if (index + 1 < text.Length && XmlConvert.IsXmlSurrogatePair(text[index + 1], text[index]))
                {
                    result.Append(text, index, 2);
                    index++;
                }
                else if (replacement.HasValue)
                {
                    result.Append(replacement.Value);
                }
            }

            return result.ToString();
        }
    }
}
