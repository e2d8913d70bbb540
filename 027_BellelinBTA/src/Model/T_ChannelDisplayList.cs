/*
 * A list of channel display numbers, each entry named Channel. The total and count fields are kept
 * apart from the list's own Count and may differ from it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_ChannelDisplayList : List<T_ChannelNumber>
    {
        public const string PropertyListItem = "Channel";

        public const string PropertyTotal = "total";

        [DataMember(Name = PropertyTotal)]
        public int Total { get; set; }

        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
