/*
 * Fills a banner's action link from whichever child elements are present. IMLPage, HTMLPage and
 * VodCategory are copied as plain text. VodItem, LinkVoD, ProgramItem and AppItem are handed to
 * the injected movie, program and app reference parsers. Attributes are not read, and a null
 * element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class BannerAdActionLinkParser : BTAParserBase, IParser<XElement, T_BTABannerAdActionLink>
    {
        /// <summary>
        /// Used for two cases, VodItem and LinkVoD, which fill different properties with the same
        /// parsing rules.
        /// </summary>
        private IParser<XElement, T_Movie_ref> _MovieReferenceParser;
        private IParser<XElement, T_Program_ref> _ProgramReferenceParser;
        private IParser<XElement, T_App_ref> _AppReferenceParser;

        /// <summary>
        /// Each of the three parsers must be non-null; the constructor checks them in parameter
        /// order and throws ArgumentNullException naming the first one that is missing.
        /// </summary>
        public BannerAdActionLinkParser(
            IParser<XElement, T_Movie_ref> movieReferenceParser,
            IParser<XElement, T_Program_ref> programReferenceParser,
            IParser<XElement, T_App_ref> appReferenceParser)
        {
            _MovieReferenceParser = movieReferenceParser ?? throw new ArgumentNullException(nameof(movieReferenceParser));
            _ProgramReferenceParser = programReferenceParser ?? throw new ArgumentNullException(nameof(programReferenceParser));
            _AppReferenceParser = appReferenceParser ?? throw new ArgumentNullException(nameof(appReferenceParser));
        }

        public T_BTABannerAdActionLink Parse(XElement element)
        {
            T_BTABannerAdActionLink bannerAdActionLink = null;

            if (element != null)
            {
                bannerAdActionLink = new T_BTABannerAdActionLink();

                foreach (var el in element.Elements())
                {
                    // Several targets can be set from one element because the code doesn't pick
                    // among them, and a repeated child overwrites the earlier value.
                    switch (el.Name.ToString())
                    {
                        case "IMLPage":
                            bannerAdActionLink.IMLPage = el.Value;
                            break;

                        case "HTMLPage":
                            bannerAdActionLink.HTMLPage = el.Value;
                            break;

                        case "VodItem":
                            // The element is named VodItem while the property is VODItem; matching
                            // follows the XML spelling and is case-sensitive.
                            bannerAdActionLink.VODItem = _MovieReferenceParser.Parse(el);
                            break;

                        case "ProgramItem":
                            bannerAdActionLink.ProgramItem = _ProgramReferenceParser.Parse(el);
                            break;

                        case "AppItem":
                            bannerAdActionLink.AppItem = _AppReferenceParser.Parse(el);
                            break;

                        case "VodCategory":
                            // VodCategory is kept as text rather than parsed as a reference.
                            bannerAdActionLink.VODCategory = el.Value;
                            break;

                        case "LinkVoD":
                            // Read by the same movie reference parser as VodItem, so both children
                            // are parsed by the same rules but stored separately.
                            bannerAdActionLink.LinkVOD = _MovieReferenceParser.Parse(el);
                            break;

                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }

            return bannerAdActionLink;
        }
    }
}
