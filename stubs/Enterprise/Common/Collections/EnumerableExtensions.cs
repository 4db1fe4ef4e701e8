// Stands in for the maker's Enterprise framework (Enterprise.Common.Collections), which no registry serves: only what src/ calls.
using System.Collections.Generic;

namespace Enterprise.Common.Collections
{
    /// <summary>
    /// Extensions of sequences.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Joins the items of a sequence into one string.
        /// </summary>
        /// <typeparam name="T">The type of the items.</typeparam>
        /// <param name="source">The sequence.</param>
        /// <param name="separator">The text put between two items.</param>
        /// <returns>The joined text.</returns>
        public static string JoinToString<T>(this IEnumerable<T> source, string separator)
        {
            return string.Join(separator, source);
        }
    }
}
