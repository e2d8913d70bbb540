/*
 * Defines named image server kinds as enumeration values, each pairing a name with a filename
 * prefix that Prefix exposes; the static instances are fixed, and Values lists a subset of them.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.API
{
    public class ImageServerType : EnumerationValue<string>
    {
        public ImageServerType(String name, String prefix) 
            : base(name, prefix)
        {               
        }
        /// <summary>
        /// Returns the value passed to the base constructor, so Unknown yields null.
        /// </summary>
        public string Prefix => Value;
        public static readonly ImageServerType Unknown = new ImageServerType("Unknown", null);
        public static readonly ImageServerType PosterDefault = new ImageServerType("PosterDefault", "Poster-Default-");
        public static readonly ImageServerType PosterMovie = new ImageServerType("PosterMovie", "Poster-Movie-");
        public static readonly ImageServerType PosterMovieBackground = new ImageServerType("PosterMovieBackground", "Poster-MovieBG-");
        public static readonly ImageServerType PosterEpg = new ImageServerType("PosterEpg", "Poster-EPG-");
        /// <summary>
        /// Yields only PosterDefault, PosterMovie and PosterEpg, in that order, leaving out Unknown
        /// and PosterMovieBackground.
        /// </summary>
        public static IEnumerable<ImageServerType> Values
        {
            get
            {
                yield return PosterDefault;
                yield return PosterMovie;
                yield return PosterEpg;
            }
        }
    }
}
