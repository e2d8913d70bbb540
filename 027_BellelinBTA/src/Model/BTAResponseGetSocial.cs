/*
 * Response model for a get-social call. After base parsing, it hands the root's "Social" child
 * element to a social parser and stores the result.
 */
using System.Xml.Linq;

using Selberio.Core;

using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSocial : BaseBTAResponse
    {
        /// <summary>
        /// Wires in the factory's social parser, while the base class gets the geo-locate parser.
        /// </summary>
        public BTAResponseGetSocial()
            : this(ParserFactory.SocialParser)
        {
        }

        private BTAResponseGetSocial(IParser<XElement, T_Social> socialParser)
            : base(ParserFactory.GeoLocateParser)
        {
            this._SocialParser = socialParser;
        }

        private const string PropertySocial = "Social";
        public T_Social Social;
        IParser<XElement, T_Social> _SocialParser;

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);

            // With a missing root or a missing "Social" child, the parser receives null; what it
            // returns then depends on that parser.
            Social = _SocialParser.Parse(doc.Root?.Element(PropertySocial));
        }
    }
}
