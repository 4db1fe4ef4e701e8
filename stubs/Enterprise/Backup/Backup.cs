// Stands in for the maker's Enterprise framework (Enterprise.Backup), which no registry serves: only what src/ calls.
using System;
using Enterprise.Backup.MetadataStore;

namespace Enterprise.Backup
{
    /// <summary>
    /// The properties of a stored object that its metadata holds.
    /// </summary>
    public sealed class MetadataProperties
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MetadataProperties" /> class.
        /// </summary>
        /// <param name="storeObjectId">The identifier of the object in the store.</param>
        /// <param name="size">The size of the object in bytes.</param>
        /// <param name="timeAdded">The time the object was added.</param>
        public MetadataProperties(Guid storeObjectId, ulong size, DateTime timeAdded)
        {
            StoreObjectId = storeObjectId;
            Size = size;
            TimeAdded = timeAdded;
        }

        /// <summary>
        /// Gets the identifier of the object in the store.
        /// </summary>
        public Guid StoreObjectId { get; }

        /// <summary>
        /// Gets the size of the object in bytes.
        /// </summary>
        public ulong Size { get; }

        /// <summary>
        /// Gets the time the object was added.
        /// </summary>
        public DateTime TimeAdded { get; }
    }

    /// <summary>
    /// Reads the properties of stored objects from their metadata.
    /// </summary>
    public interface IStoreObjectPropertiesProvider
    {
        /// <summary>
        /// Returns the properties of the object that the metadata describe.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        /// <returns>The properties of the object.</returns>
        MetadataProperties GetMetadataProperties(Metadata metadata);
    }

    /// <summary>
    /// The parameters of a cleaning of the backup.
    /// </summary>
    public class CleaningParameters
    {
    }

    /// <summary>
    /// Gives access to the metadata of a backup.
    /// </summary>
    public interface IMetadataProvider
    {
    }
}
