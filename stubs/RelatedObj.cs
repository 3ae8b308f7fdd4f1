// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
using System;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// A reference from a record to another record.
    /// </summary>
    public class RelatedObj
    {
        /// <summary>
        /// JSON reading fills the reference through these parameters, named as the properties.
        /// </summary>
        public RelatedObj(String id, String code, String title, String type)
        {
            Id = id;
            Code = code;
            Title = title;
            Type = type;
        }

        public String Id { get; set; }

        public String Code { get; set; }

        public String Title { get; set; }

        /// <summary>
        /// The kind of record referred to (e.g. a ticket)
        /// </summary>
        public String Type { get; set; }
    }
}
