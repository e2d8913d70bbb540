using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    /// <summary>
    /// References from an access point to swimlanes. Each item is in an element named "apSwimlane".
    /// </summary>
    public class T_SwimlaneRefs : List<T_SwimlaneRef>
    {
        public const string PropertyListItem = @"apSwimlane";
    }
    public class T_SwimlaneRef
    {
        /// <summary>
        /// ListSort is a string here, while it is an int on the other types.
        /// </summary>
        public const string PropertyListSort = "ListSort";
        public const string PropertyRef = "ref";

        // ListSort Description:
        // sorting in order in which swimlanes are displayed on the accesspoint
        [DataMember(Name = PropertyListSort)]
        public string ListSort { get; set; }

        // Ref Description:
        // referece Id to the swimlane
        [DataMember(Name = PropertyRef)]
        public string Ref { get; set; }
    }
}
