/*
 * String enumeration of image server types, whose value is the prefix that identifies that server.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class ServerType : EnumerationValue<string>
    {
        /// <summary>
        /// Builds the four instances once, before any static field is read.
        /// </summary>
        static ServerType()
        {
            // Unknown has a null prefix and is left out of Values.
            Unknown = new ServerType("Unknown", null);
            PosterDefault = new ServerType("PosterDefault", "Poster-Default-");
            PosterMovie = new ServerType("PosterMovie", "Poster-Movie-");
            PosterEpg = new ServerType("PosterEpg", "Poster-EPG-");
        }

        public ServerType(string name, string prefix)
            : base(name, prefix)
        {

        }

        public string Prefix
        {
            // Prefix is the enumeration value under another name.
            get { return Value; }
        }

        public static readonly ServerType Unknown;
        public static readonly ServerType PosterDefault;
        public static readonly ServerType PosterMovie;
        public static readonly ServerType PosterEpg;

        /// <summary>
        /// Returns a new array on every call, holding only the three poster servers.
        /// </summary>
        public static IEnumerable<ServerType> Values
        {
            get
            {
                return new[]
                {
                    PosterDefault,
                    PosterMovie,
                    PosterEpg
                };
            }
        }
    }
}
