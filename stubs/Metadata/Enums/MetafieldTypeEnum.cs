// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
namespace GALREVAN.Framework.Entities.Metadata.Enums
{
    /// <summary>
    /// Kind of a metadata value. Only the kind that src/ uses is listed.
    /// </summary>
    public enum MetafieldTypeEnum
    {
        LongText
    }
}
