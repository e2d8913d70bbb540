/*
 * Holds one video detail entry as a data contract. It carries flags, view count, language, several
 * links for different targets, title, description and duration, each bound to the wire key in its
 * Property constant.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class VideoDetail
    {
        public const string PropertyId = "Id";
        public const string PropertyVideoId = "VideoId";
        /// <summary>
        /// Several keys differ from their properties. IsHighlighted, IsAvailable and IsUploaded use
        /// Highlighted, Available and Uploaded, and NumberViews uses nbrViews, so the constants
        /// must stay spelled exactly as the payload spells them.
        /// </summary>
        public const string PropertyIsHighlighted = "Highlighted";
        public const string PropertyIsAvailable = "Available";
        public const string PropertyIsUploaded = "Uploaded";
        public const string PropertyNumberViews = "nbrViews";
        public const string PropertyLanguage = "Language";
        public const string PropertyLink = "Link";
        public const string PropertyBaseLinkPC = "BaseLinkPC";
        public const string PropertyBaseLinkMobile = "BaseLinkMobile";
        public const string PropertyLinkHttp = "LinkHttp";
        public const string PropertyLinkIphone = "LinkIphone";
        public const string PropertyLinkIpad = "LinkIpad";
        public const string PropertyLinkFlv = "LinkFlv";
        public const string PropertyLinkAndroid = "LinkAndroid";
        public const string PropertyTitle = "Title";
        public const string PropertyDescription = "Description";
        public const string PropertyDuration = "Duration";

        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        [DataMember(Name = PropertyVideoId)]
        public int VideoId { get; set; }

        /// <summary>
        /// The three flags are non-nullable, so a missing key reads as false and cannot be told
        /// apart from an explicit false.
        /// </summary>
        [DataMember(Name = PropertyIsHighlighted)]
        public bool IsHighlighted { get; set; }

        [DataMember(Name = PropertyIsAvailable)]
        public bool IsAvailable { get; set; }

        [DataMember(Name = PropertyIsUploaded)]
        public bool IsUploaded { get; set; }

        [DataMember(Name = PropertyNumberViews)]
        public int NumberViews { get; set; }

        [DataMember(Name = PropertyLanguage)]
        public string Language { get; set; }

        /// <summary>
        /// Link, the two BaseLink fields and the five platform links are independent strings. None
        /// is derived from another, and any of them is null if its key is absent.
        /// </summary>
        [DataMember(Name = PropertyLink)]
        public string Link { get; set; }

        [DataMember(Name = PropertyBaseLinkPC)]
        public string BaseLinkPC { get; set; }

        [DataMember(Name = PropertyBaseLinkMobile)]
        public string BaseLinkMobile { get; set; }

        [DataMember(Name = PropertyLinkHttp)]
        public string LinkHttp { get; set; }

        [DataMember(Name = PropertyLinkIphone)]
        public string LinkIphone { get; set; }

        [DataMember(Name = PropertyLinkIpad)]
        public string LinkIpad { get; set; }

        [DataMember(Name = PropertyLinkFlv)]
        public string LinkFlv { get; set; }

        [DataMember(Name = PropertyLinkAndroid)]
        public string LinkAndroid { get; set; }

        [DataMember(Name = PropertyTitle)]
        public string Title { get; set; }

        [DataMember(Name = PropertyDescription)]
        public string Description { get; set; }

        /// <summary>
        /// This class does not fix the unit of Duration, and a missing value reads as 0.
        /// </summary>
        [DataMember(Name = PropertyDuration)]
        public int Duration { get; set; }
    }
}
