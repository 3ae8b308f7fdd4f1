// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
using System;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// A label (tag, keyword) of a record.
    /// </summary>
    public class LabelsObj
    {
        /// <summary>
        /// JSON reading fills the label through these parameters, named as the properties.
        /// </summary>
        public LabelsObj(String id, String code, String title)
        {
            Id = id;
            Code = code;
            Title = title;
        }

        public String Id { get; set; }

        public String Code { get; set; }

        public String Title { get; set; }
    }
}
