/*
 * Parses a social response. After the base parsing, the root's Social child goes to the injected
 * social parser, and the result is kept in Social.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSocial : BaseBTAResponse
    {
        internal const string PropertySocial = "Social";

        private readonly IParser<XElement, T_Social> _SocialParser;

        public BTAResponseGetSocial()
            :this(ParserFactory.SocialParser)
        { }

        protected BTAResponseGetSocial(IParser<XElement, T_Social> socialParser)
        {
            _SocialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
        }

        public T_Social Social { get; set; }

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);
            // A missing root or child reaches the parser as null.
            Social = _SocialParser.Parse(doc.Root?.Element(PropertySocial));

        }
    }
}
