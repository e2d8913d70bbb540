/*
 * Fills a T_SocialApps from its element by passing the FacebookAppInfo child and the
 * TwitterAppInfo child to two injected parsers and copying the LanguageType text as is. Attributes
 * are not read, unknown children are skipped, and a null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialAppsParser : BTAParserBase, IParser<XElement, T_SocialApps>
    {
        private IParser<XElement, T_FacebookAppInfo> _FacebookAppsInfoParser;
        private IParser<XElement, T_TwitterAppInfo> _TwitterAppsInfoParser;
        /// <summary>
        /// Both parsers must be supplied. A null one throws ArgumentNullException naming that
        /// parameter before any parsing can happen.
        /// </summary>
        public SocialAppsParser(IParser<XElement, T_FacebookAppInfo> facebookAppsInfoParser, IParser<XElement, T_TwitterAppInfo> twitterAppsInfoParser)
        {
            _FacebookAppsInfoParser = facebookAppsInfoParser ?? throw new ArgumentNullException("facebookAppsInfoParser");
            _TwitterAppsInfoParser = twitterAppsInfoParser ?? throw new ArgumentNullException("twitterAppsInfoParser");
        }
        public T_SocialApps Parse(XElement element)
        {
            T_SocialApps result = null;

            if (element != null)
            {
                result = new T_SocialApps();
                // Each matching child overwrites its field, so when a kind repeats, the last
                // occurrence wins. A missing kind leaves its field as the T_SocialApps constructor
                // set it.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "FacebookAppInfo":
                            {
                                result.T_FacebookAppInfo = _FacebookAppsInfoParser.Parse(el);
                            }
                            break;
                        case "TwitterAppInfo":
                            {
                                result.T_TwitterAppInfo = _TwitterAppsInfoParser.Parse(el);
                            }
                            break;
                        case "LanguageType":
                            {
                                // el.Value joins the text of all descendant nodes, and an empty
                                // element gives an empty string.
                                result.LanguageType = el.Value;
                            }
                            break;
                        default:
                            break;
                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {

                    }
                }

            }

            return result;
        }

    }
}
