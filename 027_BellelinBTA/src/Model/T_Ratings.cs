/*
 * A list of T_Rating entries with element name Rating, plus two server totals that need not match
 * the list length.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Selberio.Core;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_Ratings : List <T_Rating>
    {
        public const string PropertyListItem = "Rating";
        public const string PropertyTotalRatings = "totalRatings";
        public const string PropertyCountByServer = "count";
        
        [DataMember(Name=PropertyTotalRatings)]
        public int TotalRatings { get; set; }

        /// <summary>
        /// A separate reported count alongside TotalRatings; neither is derived from the other or
        /// from the items.
        /// </summary>
        [DataMember(Name=PropertyCountByServer)]
        public int CountByServer { get; set; }

  
    }
}
