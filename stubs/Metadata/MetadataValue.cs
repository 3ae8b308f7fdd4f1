// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
using GALREVAN.Framework.Entities.Metadata.Enums;
using System;

namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// One named value of a record's metadata.
    /// </summary>
    public class MetadataValue
    {
        /// <summary>
        /// JSON reading fills the value through these parameters, named as the properties.
        /// </summary>
        public MetadataValue(String name, String value, MetafieldTypeEnum type)
        {
            Name = name;
            Value = value;
            Type = type;
        }

        public String Name { get; set; }

        public String Value { get; set; }

        public MetafieldTypeEnum Type { get; set; }
    }
}
