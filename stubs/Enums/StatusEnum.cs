// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
namespace GALREVAN.Framework.Entities.Enums
{
    /// <summary>
    /// Status of a record. src/ names none of its values: its numbers come from the Status column.
    /// </summary>
    public enum StatusEnum
    {
    }
}
