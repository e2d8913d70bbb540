/*
 * Collects every SocialApps element directly under the response root into an array. Each one is
 * parsed with the same factory-supplied parser, after the base response parsing.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSocialApps : BaseBTAResponse
    {
        internal const string PropertySocialApps = "SocialApps";
        private readonly IParser<XElement, T_SocialApps> _SocialAppsParser;

        public BTAResponseGetSocialApps()
            :this(ParserFactory.SocialAppsParser)
        { }
        
        private BTAResponseGetSocialApps(IParser<XElement, T_SocialApps> socialAppsParser)
        {
            _SocialAppsParser = socialAppsParser ?? throw new ArgumentNullException(nameof(socialAppsParser));
        }

        public T_SocialApps[] Social { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // No matching children give an empty array rather than null. Duplicates stay as
            // separate entries in document order.
            Social = document.Root.Elements(PropertySocialApps).Select(e => _SocialAppsParser.Parse(e)).ToArray();

        }
    }
}
