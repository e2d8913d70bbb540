/*
 * A list of T_BTAShowcaseItem entries, each serialized under PropertyListItem, plus an optional
 * expiry and a server-reported count.
 */
using Bellelin.BTA.Core;
using Bellelin.BTA.Model.Constants;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_BTAShowcase : List<T_BTAShowcaseItem>
    {
        public const string PropertyExpires         = "Expires";
        public const string PropertyListItem        = "Item";
        /// <summary>
        /// CountByServer is separate from the inherited List Count, so the server's figure may
        /// differ from the number of items held.
        /// </summary>
        public const string PropertyCountByServer   = "count";

        /// <summary>
        /// Expires property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyExpires)]
        public int? Expires { get; set; }

        /// <summary>
        /// Count property based on BTA-31996.
        /// </summary>
        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
