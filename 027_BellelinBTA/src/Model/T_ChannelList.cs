/*
 * A list of full T_Channel records with server-reported total and count. CountByServer is separate
 * from List.Count, and nothing here keeps the two equal.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_ChannelList : List<T_Channel>
    {
        public const string PropertyTotal = "total";

        [DataMember(Name = PropertyTotal)]
        public int Total { get; set; }

        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }

        public const string PropertyListItem = "Channel";
    }
}
