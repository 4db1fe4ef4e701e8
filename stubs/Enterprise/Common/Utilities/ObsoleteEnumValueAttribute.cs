// Stands in for the maker's Enterprise framework (Enterprise.Common.Utilities), which no registry serves: only what src/ calls.
using System;

namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// Marks an enum value that is no longer given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ObsoleteEnumValueAttribute : Attribute
    {
    }
}
