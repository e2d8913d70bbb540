/*
 * Pairs a collection of videos with a Total count, and Total is read as sent rather than computed
 * from Videos.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class VideoCollectionInfo
    {
        public const string PropertyVideos = "Videos";
        public const string PropertyTotal = "Total";

        [DataMember(Name = PropertyVideos)]
        public ArrayOfVideo Videos { get; set; }

        [DataMember(Name = PropertyTotal)]
        public int Total { get; set; }
    }
}
