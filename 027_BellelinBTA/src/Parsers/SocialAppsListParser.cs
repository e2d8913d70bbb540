/*
 * Collects every child with the caller-supplied name under parent, parses each with the injected
 * T_SocialApps parser, and returns them as an array in document order.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialAppsListParser : BTAParserBase, IStringFilteringParser<XElement, T_SocialApps[]>
    {
        private IParser<XElement, T_SocialApps> _SocialAppsParser;

        public SocialAppsListParser(IParser<XElement, T_SocialApps> socialAppsParser)
        {
            _SocialAppsParser = socialAppsParser ?? throw new ArgumentNullException("socialAppsParser");
        }
        public T_SocialApps[] Parse(XElement parent, string elementName)
        {
            // A null parent throws NullReferenceException from Elements, and no matching children
            // give an empty array.
            return parent.Elements(elementName).Select(e => _SocialAppsParser.Parse(e)).ToArray();
        }
    }
}
