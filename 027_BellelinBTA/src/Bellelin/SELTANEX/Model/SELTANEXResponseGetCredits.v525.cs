using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// Deserialized GetCredits response
    /// </summary>
    public class SELTANEXResponseGetCredits : BaseSELTANEXResponse {
        /// <summary>
        /// Property 'DccCreditTypes' mapped onto property <see cref="DccCreditTypes"/>.
        /// </summary>
        public const string PropertyDccCreditTypes = "DccCreditTypes";

        /// <summary>
        /// Property 'DccCredits' mapped onto property <see cref="DccCredits"/>.
        /// </summary>
        public const string PropertyDccCredits = "DccCredits";

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseGetCredits() :
            this(ParserFactory.GeoLocateParser,
                 ParserFactory.DccCreditTypeListParser,
                 ParserFactory.DccCreditListParser) { }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="geoLocateParser">GeoLocate parser</param>
        /// <param name="dccCreditTypesParser">Parser for <see cref="SELTANEXResponseGetCredits.DccCreditTypes"/> property</param>
        /// <param name="dccCreditsParser">Parser for <see cref="SELTANEXResponseGetCredits.DccCredits"/> property</param>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseGetCredits(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
                                        IParser<XElement, T_DccCreditTypeList> dccCreditTypesParser,
                                        IParser<XElement, T_DccCreditList> dccCreditsParser)
            : base(geoLocateParser) {
            // Each parser is checked for null here, so Parse can call these properties without a
            // check. A subclass that overrides the virtual getter bypasses this check.
            DccCreditTypesParser = dccCreditTypesParser ?? throw new ArgumentNullException(nameof(dccCreditTypesParser));
            // Same null rule for the credits parser.
            DccCreditsParser = dccCreditsParser ?? throw new ArgumentNullException(nameof(dccCreditsParser));
        }

        /// <summary>
        /// Parser for <see cref="DccCreditTypes"/> property
        /// </summary>
        protected virtual IParser<XElement, T_DccCreditTypeList> DccCreditTypesParser { get; }

        /// <summary>
        /// Parser for <see cref="DccCredits"/> property
        /// </summary>
        protected virtual IParser<XElement, T_DccCreditList> DccCreditsParser { get; }

        /// <summary>
        /// <see cref="PropertyDccCreditTypes"/>
        /// </summary>
        [DataMember(Name = PropertyDccCreditTypes)]
        public T_DccCreditTypeList DccCreditTypes { get; set; }

        /// <summary>
        /// <see cref="PropertyDccCredits"/>
        /// </summary>
        [DataMember(Name = PropertyDccCredits)]
        public T_DccCreditList DccCredits { get; set; }

        /// <summary>
        /// Parse XDocument to business model
        /// </summary>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        public override void Parse(XDocument document) {
            // Base fields are parsed before the two credit lists.
            base.Parse(document);
            // A missing DccCreditTypes element passes null to the parser; the result for that case
            // is decided by the parser.
            DccCreditTypes = DccCreditTypesParser.Parse(document.Root?.Element(PropertyDccCreditTypes));
            // The two lists are parsed independently; a missing DccCredits element does not affect
            // DccCreditTypes.
            DccCredits = DccCreditsParser.Parse(document.Root?.Element(PropertyDccCredits));
        }
    }
}
