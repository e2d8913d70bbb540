/*
 * A list of YourMatch results that also keeps the server-reported count, separate from the list's
 * own Count.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_Matches : List<YourMatch>
    {
        public const string PropertyYourMatchListItem = "your_match";
        public const string PropertyCountByServer = "count";

        [DataMember(Name=PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
