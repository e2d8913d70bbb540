/*
 * Parses a social-networks response. The base parsing runs, then the root's SocialNetworks child
 * is passed to a parser from ParserFactory and the result is kept in SocialNetworks.
 */
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSocialNetworks : BaseBTAResponse
    {
        /// <summary>
        /// Despite the constant's name, it holds the SocialNetworks element name that Parse looks
        /// up.
        /// </summary>
        internal const string PropertySocial = "SocialNetworks";
        private readonly IParser<XElement, T_SocialNetworks> _SocialNetworksParser;

        public BTAResponseGetSocialNetworks()
            :this(ParserFactory.SocialNetworksParser)
        { }

        private BTAResponseGetSocialNetworks(IParser<XElement, T_SocialNetworks> socialNetworksParser)
        {
            _SocialNetworksParser = socialNetworksParser;
        }

        public T_SocialNetworks SocialNetworks { get; set; }

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);

            SocialNetworks = _SocialNetworksParser.Parse(doc.Root?.Element(PropertySocial));

        }
    }
}
