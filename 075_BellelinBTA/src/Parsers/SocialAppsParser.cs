/*
 * Reads the social apps block from an XML element, passing the FacebookAppInfo and TwitterAppInfo
 * children to their injected parsers and keeping LanguageType as raw text. A null element yields
 * null. A missing child leaves its property unassigned, and a repeated one overwrites the earlier
 * result.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SocialAppsParser : ParserBase<XElement, T_SocialApps>
    {
        private readonly IParser<XElement, T_FacebookAppInfo> _FacebookAppsInfoParser;
        private readonly IParser<XElement, T_TwitterAppInfo> _TwitterAppsInfoParser;

        /// <summary>
        /// Both parsers are required; either being null throws ArgumentNullException naming that
        /// argument.
        /// </summary>
        public SocialAppsParser(IParser<XElement, T_FacebookAppInfo> facebookAppsInfoParser, 
            IParser<XElement, T_TwitterAppInfo> twitterAppsInfoParser)
        {
            _FacebookAppsInfoParser = facebookAppsInfoParser
                ?? throw new ArgumentNullException(nameof(facebookAppsInfoParser));
            _TwitterAppsInfoParser = twitterAppsInfoParser
                ?? throw new ArgumentNullException(nameof(twitterAppsInfoParser));
        }

        protected override T_SocialApps Parse(XElement element)
        {
            T_SocialApps result = null;

            if (element != null)
            {
                result = new T_SocialApps();

                foreach (XElement e in element.Elements())
                {
                    string elementName = e.Name.ToString();

                    switch (elementName)
                    {
                        case "FacebookAppInfo":
                            // The child itself, not the parent, is passed, so the sub-parser sees
                            // only the FacebookAppInfo element's own content.
                            result.T_FacebookAppInfo = _FacebookAppsInfoParser.Parse(e);
                            break;

                        case "TwitterAppInfo":
                            result.T_TwitterAppInfo = _TwitterAppsInfoParser.Parse(e);
                            break;

                        case "LanguageType":
                            // Value concatenates all descendant text, so nested markup inside
                            // LanguageType is flattened into one string.
                            result.LanguageType = e.Value;
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }

            return result;
        }
    }
}
