using System;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This class is a combination of G_Movie_DetailLevel100 and the MdSMovieDetailLevel.
    /// <remarks>MdS !Monitor Data Strucure is a helper structure that combines VoD and Recording election.</remarks>
    /// </summary>
    public class G_Movie_DetailLevelMdS
    {
        /// <summary>
        /// The tag names here are the class names of the two combined parts.
        /// </summary>
        internal const String PropertyMovieDetailLevel100 = "G_Movie_DetailLevel100";
        internal const String PropertyMovieEnrichment = "G_Movie_Enrichment";

        /// <summary>
        /// Either part may be null if its element is absent.
        /// </summary>
        public G_Movie_DetailLevel100 MovieDetailLevel100 { get; set; }

        public G_Movie_Enrichment MovieEnrichment { get; set; }
    }
}
