// Stands in for the maker's Enterprise framework (Enterprise.ObjectStore), which no registry serves: only what src/ calls.
namespace Enterprise.ObjectStore
{
    /// <summary>
    /// An object of the object store.
    /// </summary>
    public interface IStoreObject
    {
    }
}
