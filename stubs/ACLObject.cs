// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
using System;
using System.Collections.Generic;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Access lists of a record, kept as JSON.
    /// </summary>
    public class ACLObject
    {
        /// <summary>
        /// Allowed
        /// </summary>
        public List<String> Allow { get; set; }

        /// <summary>
        /// Denied
        /// </summary>
        public List<String> Deny { get; set; }

        /// <summary>
        /// Restricted
        /// </summary>
        public List<String> Restrict { get; set; }
    }
}
