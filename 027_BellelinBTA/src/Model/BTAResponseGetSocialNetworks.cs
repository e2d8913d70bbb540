/*
 * Reads a social-networks response: after the base parse, it passes the SocialNetworks child of
 * the root to a parser and stores the result in a public field. The only way to create one is the
 * parameterless constructor, which takes both parsers from ParserFactory. The parser is not
 * null-checked.
 */
using System.Xml.Linq;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSocialNetworks : BaseBTAResponse
    {
        public BTAResponseGetSocialNetworks() :
            this(ParserFactory.SocialNetworksParser)
        {

        }

        #region Properties

        /// <summary>
        /// A public field rather than a property, with no DataMember name. It stays null until
        /// Parse runs.
        /// </summary>
        public T_SocialNetworks SocialNetworks;

        private const string PropertySocial = "SocialNetworks";

        #endregion

        #region Fields

        private Bellelin.BTA.Parsers.IParser<XElement, T_SocialNetworks> _SocialNetworksParser;

        #endregion

        private BTAResponseGetSocialNetworks(Bellelin.BTA.Parsers.IParser<XElement, T_SocialNetworks> socialNetworksParser) : base(ParserFactory.GeoLocateParser)
        {
            _SocialNetworksParser = socialNetworksParser;
        }

        #region Methods/Functions

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);
            // A missing SocialNetworks element, or a document with no root, passes null to the
            // parser.
            SocialNetworks = _SocialNetworksParser.Parse(doc.Root?.Element(PropertySocial));
        }

        #endregion
    }
}
