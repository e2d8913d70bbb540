/*
 * Groups a movie location and a trailer location, both typed as the multicast stream detail with
 * address, port and source list, plus a poster item string.
 */
using System.Runtime.Serialization;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_VoDAccessUrl
    {
        public const string PropertyMovieUrl = "movieUrl";

        [DataMember(Name = PropertyMovieUrl)]
        public G_ChannelStreamDetail_multicast MovieUrl { get; set; }

        public const string PropertyTrailerUrl = "trailerUrl";

        [DataMember(Name = PropertyTrailerUrl)]
        public G_ChannelStreamDetail_multicast TrailerUrl { get; set; }

        public const string PropertyPosterItem = "posterItem";

        [DataMember(Name = PropertyPosterItem)]
        public string PosterItem { get; set; }
    }
}
