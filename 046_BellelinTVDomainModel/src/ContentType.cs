using Bellelin.TV.DomainModel;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Represents the different types of content which exist.
    /// </summary>
    /// <remarks>
    /// Undefined = value is not known
    /// Empty = no suitable content type assigned
    /// EPG =  a EPG
    /// CoD =  a Content on Demand item
    /// APP =  an application
    /// NPVR = a personal recording
    /// CPVRSHDW = a shadow recording (in the cloud)
    /// CUTV = an EPG airing within the replay window
    /// SVOD = Content on Demand from a specific provider
    /// PURVOD = When user decide to buy a particular asset, for most cases is movies if you rent a view
    /// </remarks>
    public class ContentType : BaseEnumeration
    {
        /// <summary>
        /// default(ContentType) is null, so Undefined is a null reference and is left out of
        /// Values; compare against it with == null rather than by Name.
        /// </summary>
        public static readonly ContentType Undefined = default(ContentType);

        /// <summary>
        /// Empty carries a zero-length name and, unlike Undefined, is a real instance listed in
        /// Values.
        /// </summary>
        public static readonly ContentType Empty = new ContentType("");

        public static readonly ContentType EPG = new ContentType("EPG");

        public static readonly ContentType CoD = new ContentType("CoD");

        public static readonly ContentType WG = new ContentType("WG");

        public static readonly ContentType APP = new ContentType("APP");

        public static readonly ContentType NPVR = new ContentType("NPVR");

        public static readonly ContentType CPVRSHDW = new ContentType("CPVRSHDW");

        public static readonly ContentType CUTV = new ContentType("CUTV");

        public static readonly ContentType TV = new ContentType("TV");

        public static readonly ContentType SVOD = new ContentType("SVOD");

        public static readonly ContentType PURVOD = new ContentType("PURVOD");

        /// <summary>
        /// Values lists every named instance except Undefined, in declaration order; a new static
        /// field must also be added here to be enumerable.
        /// </summary>
        static readonly List<ContentType> _Values = new List<ContentType>
            {
                Empty,
                EPG,
                CoD,
                WG,
                APP,
                NPVR,
                CPVRSHDW,
                CUTV,
                TV,
                SVOD,
                PURVOD,
            };

        public static IEnumerable<ContentType> Values { get { return _Values; } }

        /// <summary>
        /// The constructor is private, so no further instances can be created outside this class.
        /// </summary>
        private ContentType(string name) : base(name)
        { }
    }
}
