/*
 * Holds a set of videos together with MaxPage and TotalVideos counts, bound to wire keys by
 * DataMember attributes.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class VideoForRetriever
    {
        public const string PropertyVideos = "Videos";
        public const string PropertyMaxPage = "MaxPage";
        public const string PropertyTotalVideos = "TotalVideos";

        [DataMember(Name = PropertyVideos)]
        public ArrayOfVideo Videos { get; set; }

        /// <summary>
        /// Both counts are read as sent and are not derived from the Videos collection.
        /// </summary>
        [DataMember(Name = PropertyMaxPage)]
        public int MaxPage { get; set; }

        [DataMember(Name = PropertyTotalVideos)]
        public int TotalVideos { get; set; }
    }
}
