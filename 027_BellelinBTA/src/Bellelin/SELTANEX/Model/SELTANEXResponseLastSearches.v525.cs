using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// Deserialized LastSearches response
    /// </summary>
    public class SELTANEXResponseLastSearches : BaseSELTANEXResponse {
        /// <summary>
        /// Property 'LastSearches' mapped onto property <see cref="Searches2"/>.
        /// </summary>
        public const string PropertyLastSearches = "LastSearches";

        /// <summary>
        /// Parser for <see cref="Searches2"/> property
        /// </summary>
        private readonly IParser<XElement, T_Searches2> _Searches2Parser;

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseLastSearches() :
            this(ParserFactory.GeoLocateParser,
                 ParserFactory.Searches2Parser) { }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="geoLocateParser">GeoLocate parser</param>
        /// <param name="searches2Parser">Parser for <see cref="SELTANEXResponseLastSearches.Searches2"/> property</param>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseLastSearches(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
                                          IParser<XElement, T_Searches2> searches2Parser)
            : base(geoLocateParser) {
            // The parser is rejected at construction if null, so Parse can call it without a
            // check.
            _Searches2Parser = searches2Parser ?? throw new ArgumentNullException(nameof(searches2Parser));
        }

        /// <summary>
        /// <see cref="PropertyLastSearches"/>
        /// </summary>
        [DataMember(Name = PropertyLastSearches)]
        public T_Searches2 Searches2 { get; set; }

        /// <summary>
        /// Parse XDocument to business model
        /// </summary>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        public override void Parse(XDocument document) {
            // Base fields are parsed before the LastSearches element.
            base.Parse(document);
            // The XML element is LastSearches, but the property is Searches2. A missing element
            // passes null to the parser.
            Searches2 = _Searches2Parser.Parse(document.Root?.Element(PropertyLastSearches));
        }
    }
}
