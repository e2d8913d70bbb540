/*
 * Closed set of content type values, each a BaseEnumeration named by a short code, so it
 * serializes as a JSON object holding that code; the private constructor stops new instances being
 * made.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    /// <summary>
    /// Indicates if the content is non streamable, streamable as VOD or streamable as Airing
    /// </summary>
    public sealed class ContentType : BaseEnumeration
    {
        /// <summary>
        /// Undefined is null and left out of Values, so it is detected by a null check, not by
        /// name.
        /// </summary>
        public static readonly ContentType Undefined = null;

        /// <summary>
        /// Empty is a real instance with an empty-string name and is listed in Values, unlike
        /// Undefined.
        /// </summary>
        public static readonly ContentType Empty = new ContentType(string.Empty);

        public static readonly ContentType EPG = new ContentType("EPG");

        public static readonly ContentType CoD = new ContentType("CoD");

        public static readonly ContentType WG = new ContentType("WG");

        public static readonly ContentType APP = new ContentType("APP");

        public static readonly ContentType NPVR = new ContentType("NPVR");

        public static readonly ContentType CPVRSHDW = new ContentType("CPVRSHDW");

        public static readonly ContentType CUTV = new ContentType("CUTV");

        public static readonly ContentType TV = new ContentType("TV");

        /// <summary>
        /// BVOD.
        /// </summary>
        public static readonly ContentType SVOD = new ContentType("SVOD");

        /// <summary>
        /// Ignite.
        /// </summary>
        public static readonly ContentType PURVOD = new ContentType("PURVOD");

        /// <summary>
        /// Static initializers run in textual order, so every instance above exists when this list
        /// is filled.
        /// </summary>
        private static readonly List<ContentType> _Values = new List<ContentType>(new[]
            {
                Empty, EPG, CoD, WG, APP, NPVR, CPVRSHDW, CUTV, TV, SVOD, PURVOD,
            });

        private ContentType(string name)
            : base(name)
        {
        }

        public static IEnumerable<ContentType> Values
        {
            get { return _Values; }
        }
    }
}
