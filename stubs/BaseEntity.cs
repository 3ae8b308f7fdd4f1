// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Base of the framework's records.
    /// </summary>
    public class BaseEntity
    {
    }
}
