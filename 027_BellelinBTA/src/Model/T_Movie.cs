/*
 * Holds one movie at any of several detail levels, each in its own public field named after its
 * G_Movie_DetailLevel element. Every field starts as null, and any combination may be filled, so
 * readers must check the level they need.
 */
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_Movie
    {
        /// <summary>
        /// These element names include the G_Movie_ prefix, while each detail class keeps a
        /// separate short marker such as "DetailLevel4".
        /// </summary>
        public const string PropertyMovieDetailLevel0 = "G_Movie_DetailLevel0";
        public const string PropertyMovieDetailLevel1 = "G_Movie_DetailLevel1";
        public const string PropertyMovieDetailLevel2 = "G_Movie_DetailLevel2";
        public const string PropertyMovieDetailLevel3 = "G_Movie_DetailLevel3";
        public const string PropertyMovieDetailLevel4 = "G_Movie_DetailLevel4";
        public const string PropertyMovieDetailLevel5 = "G_Movie_DetailLevel5";
        public const string PropertyMovieDetailLevel100 = "G_Movie_DetailLevel100";

        /// <summary>
        /// These are public fields rather than properties; DataMember applies to both.
        /// </summary>
        [DataMember(Name = PropertyMovieDetailLevel0)]
        public G_Movie_DetailLevel0 MovieDetailLevel0 = null;

        [DataMember(Name = PropertyMovieDetailLevel1)]
        public G_Movie_DetailLevel1 MovieDetailLevel1 = null;

        [DataMember(Name = PropertyMovieDetailLevel2)]
        public G_Movie_DetailLevel2 MovieDetailLevel2 = null;

        [DataMember(Name = PropertyMovieDetailLevel3)]
        public G_Movie_DetailLevel3 MovieDetailLevel3 = null;

        [DataMember(Name = PropertyMovieDetailLevel4)]
        public G_Movie_DetailLevel4 MovieDetailLevel4 = null;

        [DataMember(Name = PropertyMovieDetailLevel5)]
        public G_Movie_DetailLevel5 MovieDetailLevel5 = null;

        [DataMember(Name = PropertyMovieDetailLevel100)]
        public G_Movie_DetailLevel100 MovieDetailLevel100 = null;
    }
}
