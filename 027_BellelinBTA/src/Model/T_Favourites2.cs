/*
 * A favourites list that adds a server total and count. It reuses the base class serialization,
 * which writes only the ChannelRef entries and not these two fields.
 */
using System.Runtime.Serialization;
using Selberio.Core;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_Favourites2 : T_Favourites
    {
        public const string PropertyTotal = "total";

        [DataMember(Name = PropertyTotal)]
        public int Total { get; set; }

        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
