/*
 * Turns a banner action-link element into a T_BTABannerAdActionLink, where each child holds one
 * possible link target: page names and a VOD category as text, and movie, program or app
 * references handed to the injected reference parsers. The three parsers are required at
 * construction and reused for every call, and both VodItem and LinkVoD go through the movie
 * reference parser. A null element gives null, and a target whose child is absent stays unset.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class BannerAdActionLinkParser : ParserBase<XElement, T_BTABannerAdActionLink>
    {
        #region Private member vars
        private readonly IParser<XElement, T_Movie_ref> _MovieReferenceParser;
        private readonly IParser<XElement, T_Program_ref> _ProgramReferenceParser;
        private readonly IParser<XElement, T_App_ref> _AppReferenceParser;
        #endregion

        public BannerAdActionLinkParser(IParser<XElement, T_Movie_ref> movieReferenceParser,
            IParser<XElement, T_Program_ref> programReferenceParser,
            IParser<XElement, T_App_ref> appReferenceParser)
        {
            // Each dependency is checked here, so a missing parser fails when the object is built
            // rather than on the first element that needs it.
            _MovieReferenceParser = movieReferenceParser ?? throw new ArgumentNullException(nameof(movieReferenceParser));
            _ProgramReferenceParser = programReferenceParser ?? throw new ArgumentNullException(nameof(programReferenceParser));
            _AppReferenceParser = appReferenceParser ?? throw new ArgumentNullException(nameof(appReferenceParser));
        }

        protected override T_BTABannerAdActionLink Parse(XElement element)
        {
            T_BTABannerAdActionLink value = null;

            if (element != null)
            {
                value = new T_BTABannerAdActionLink();

                foreach (var subElement in element.Elements())
                {
                    // Names are compared with exact case and include any namespace, so "VODItem"
                    // or a namespaced VodItem would not match and the property would stay unset.
                    switch (subElement.Name.ToString())
                    {
                        case "IMLPage":
                            value.IMLPage = subElement.Value;
                            break;

                        case "HTMLPage":
                            value.HTMLPage = subElement.Value;
                            break;

                        case "VodItem":
                            {
                                // The whole VodItem element is passed on rather than its text,
                                // leaving the shape of the reference to the injected parser.
                                var subValue = _MovieReferenceParser.Parse(subElement);
                                value.VODItem = subValue;
                            }
                            break;

                        case "ProgramItem":
                            {
                                var subValue = _ProgramReferenceParser.Parse(subElement);
                                value.ProgramItem = subValue;
                            }
                            break;

                        case "AppItem":
                            {
                                var subValue = _AppReferenceParser.Parse(subElement);
                                value.AppItem = subValue;
                            }
                            break;

                        case "VodCategory":
                            value.VODCategory = subElement.Value;
                            break;

                        case "LinkVoD":
                            {
                                // LinkVoD reuses the movie reference parser, so it has the same
                                // shape as VodItem but is stored in a separate property.
                                var subValue = _MovieReferenceParser.Parse(subElement);
                                value.LinkVOD = subValue;
                            }
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {

                    }
                }
            }

            return value;
        }
    }
}
