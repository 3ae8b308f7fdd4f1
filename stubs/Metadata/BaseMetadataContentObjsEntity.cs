// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// Base of the records that read their metadata content as a list of values.
    /// </summary>
    public class BaseMetadataContentObjsEntity : BaseMetaContentEntity
    {
        /// <summary>
        /// The metadata values, kept as JSON text in MetadataContent. Blank text reads as null.
        /// </summary>
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs
        {
            get
            {
                if (String.IsNullOrWhiteSpace(MetadataContent))
                    return null;
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<MetadataValue>>(MetadataContent);
            }
            set
            {
                MetadataContent = Newtonsoft.Json.JsonConvert.SerializeObject(value);
            }
        }
    }
}
