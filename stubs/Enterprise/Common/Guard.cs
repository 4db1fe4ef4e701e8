// Stands in for the maker's Enterprise framework (Enterprise.Common), which no registry serves: only what src/ calls.
using System;

namespace Enterprise.Common
{
    /// <summary>
    /// Checks the arguments of a call.
    /// </summary>
    public static class Guard
    {
        /// <summary>
        /// Throws <see cref="ArgumentNullException" /> when the value is <see langword="null" />.
        /// </summary>
        /// <param name="value">The value of the argument.</param>
        /// <param name="name">The name of the argument.</param>
        /// <exception cref="ArgumentNullException"><paramref name="value" /> is <see langword="null" />.</exception>
        public static void CheckNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
