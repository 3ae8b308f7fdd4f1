// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
using System;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Base of the records that keep metadata content as text.
    /// </summary>
    public class BaseMetaContentEntity : BaseEntity
    {
        /// <summary>
        /// Metadata content, kept as text
        /// </summary>
        public String MetadataContent { get; set; }
    }
}
