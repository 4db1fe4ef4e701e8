// Stands in for the maker's Enterprise framework (Enterprise.Backup.MetadataStore.MetadataFiltering), which no registry serves: only what src/ calls.
namespace Enterprise.Backup.MetadataStore.MetadataFiltering
{
    /// <summary>
    /// An expression that filters metadata.
    /// </summary>
    public abstract class MetadataFilteringExpression
    {
    }

    /// <summary>
    /// Matches all metadata.
    /// </summary>
    public sealed class EverythingMatchExpression : MetadataFilteringExpression
    {
    }

    /// <summary>
    /// Matches no metadata.
    /// </summary>
    public sealed class NothingMatchExpression : MetadataFilteringExpression
    {
    }

    /// <summary>
    /// Matches the metadata that all its expressions match.
    /// </summary>
    public sealed class AndAggregatedExpression : MetadataFilteringExpression
    {
    }

    /// <summary>
    /// Matches the metadata that any of its expressions matches.
    /// </summary>
    public sealed class OrAggregatedExpression : MetadataFilteringExpression
    {
    }

    /// <summary>
    /// Compares a column with a value.
    /// </summary>
    public sealed class BinaryPredicate : MetadataFilteringExpression
    {
    }

    /// <summary>
    /// Matches a column against a list of values.
    /// </summary>
    public sealed class EnumerationPredicate : MetadataFilteringExpression
    {
    }

    /// <summary>
    /// Matches a column against a range of values.
    /// </summary>
    public sealed class RangePredicate : MetadataFilteringExpression
    {
    }
}
