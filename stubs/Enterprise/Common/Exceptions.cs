// Stands in for the maker's Enterprise framework (Enterprise.Common), which no registry serves: only what src/ calls.
using System;

namespace Enterprise.Common
{
    /// <summary>
    /// An error whose message is meant for a person; the service contracts name it as their fault.
    /// </summary>
    public class HumanReadableException : Exception
    {
    }

    /// <summary>
    /// Data that is corrupt or does not match its schema.
    /// </summary>
    public class InvalidSchemaException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidSchemaException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The error that the data gave.</param>
        public InvalidSchemaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
