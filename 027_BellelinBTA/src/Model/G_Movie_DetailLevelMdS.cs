/*
 * Movie detail container that pairs the detail-level-100 block with an enrichment block. The
 * public Property constants give the member names used in the DataMember attributes.
 */
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class G_Movie_DetailLevelMdS
	{
		public const string PropertyMovieDetailLevel100 = "G_Movie_DetailLevel100";
        public const string PropertyMovieEnrichment = "G_Movie_Enrichment";
        [DataMember(Name= PropertyMovieDetailLevel100)]
        public G_Movie_DetailLevel100 MovieDetailLevel100
        {
            get;
            set;
        }

        [DataMember(Name = PropertyMovieEnrichment)]
        public G_Movie_Enrichment MovieEnrichment { get; set; }
	}
    /// <summary>
    /// Enrichment holds its keywords as one string, not as a list.
    /// </summary>
    public class G_Movie_Enrichment
    {
        public const string PropertyKeywords = "Keywords";
        [DataMember(Name = PropertyKeywords)]
        public string Keywords { get; set; }
    }
}
