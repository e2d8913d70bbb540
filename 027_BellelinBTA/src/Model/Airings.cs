/*
 * A list of Airing entries plus the item count the server reports. That count is stored apart from
 * the list's own Count, and nothing keeps the two equal.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Selberio.Core;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class Airings : List<Airing>
    {
        public const string PropertyListItem = "Airing";
        public const string PropertyCountByServer = "count";
        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
