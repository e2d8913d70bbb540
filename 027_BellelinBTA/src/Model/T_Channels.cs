/*
 * A list of channels with only a server count and no total. CountByServer is independent of the
 * list's Count.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_Channels : List<T_Channel>
    {
        public const string PropertyListItem = "Channel";

        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
