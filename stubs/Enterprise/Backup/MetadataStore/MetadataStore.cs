// Stands in for the maker's Enterprise framework (Enterprise.Backup.MetadataStore), which no registry serves: only what src/ calls.
namespace Enterprise.Backup.MetadataStore
{
    /// <summary>
    /// A record of the metadata store.
    /// </summary>
    public class Metadata
    {
        /// <summary>
        /// Gets or sets the identifier of the record.
        /// </summary>
        public int MetadataId { get; set; }

        /// <summary>
        /// Gets or sets the XML of the metadata.
        /// </summary>
        public string Xml { get; set; }
    }

    /// <summary>
    /// The whole metadata of a stored object.
    /// </summary>
    public class StoreMetadata
    {
    }

    /// <summary>
    /// A rule by which metadata are ordered.
    /// </summary>
    public class SortingRule
    {
    }

    /// <summary>
    /// Cleans the metadata store.
    /// </summary>
    public interface IMetadataCleaner
    {
    }
}
