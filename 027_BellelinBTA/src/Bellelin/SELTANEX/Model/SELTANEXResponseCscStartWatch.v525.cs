using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// Deserialized CscStartWatch response
    /// </summary>
    public class SELTANEXResponseCscStartWatch : BaseSELTANEXResponse {
        /// <summary>
        /// Property 'CSCUniqueID' mapped onto property <see cref="UniqueId"/>.
        /// </summary>
        public const string PropertyUniqueId = "CSCUniqueID";

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseCscStartWatch() { }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="geoLocateParser">GeoLocate parser</param>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseCscStartWatch(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser)
            : base(geoLocateParser) { }

        /// <summary>
        /// <see cref="PropertyUniqueId"/>
        /// </summary>
        [DataMember(Name = PropertyUniqueId)]
        public string UniqueId { get; set; }

        /// <summary>
        /// Parse XDocument to business model
        /// </summary>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        public override void Parse(XDocument document) {
            // Base fields are parsed first so they are set even if reading the unique id below
            // throws.
            base.Parse(document);
            // The CSCUniqueID element is required. Without it, .Value is read on null and throws.
            // An empty element yields an empty string rather than null.
            UniqueId = document.Root.Element(XName.Get(PropertyUniqueId)).Value;
        }

        /// <summary>
        /// Start advanced C'Tor
        /// </summary>
        /// <remarks>
        /// Added to support unit testing.
        /// </remarks>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        [ExcludeFromCodeCoverage]
        [Obsolete("2018/09/29: ")]
        public SELTANEXResponseCscStartWatch(XDocument document)
            : base(document) { }
        // End of added to support unit testing
    }
}
