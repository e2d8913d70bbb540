/*
 * Parses a banner element. The optional end date goes through the injected DateParser, the action
 * link child is passed to the action-link parser, and the text and image URL are copied as
 * strings. Attributes are ignored, and null input returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class BannerParser : BTAParserBase, IParser<XElement, T_BTABanner>
    {
        private IParser<XElement, T_BTABannerAdActionLink> _BannerAdActionLinkParser;
        /// <summary>
        /// A concrete DateParser rather than an IParser, and it is given the element's text instead
        /// of the element itself.
        /// </summary>
        private DateParser _DateParser;

        public BannerParser(
            IParser<XElement, T_BTABannerAdActionLink> bannerAdActionLinkParser,
            DateParser dateParser)
        {
            _BannerAdActionLinkParser = bannerAdActionLinkParser ?? throw new ArgumentNullException(nameof(bannerAdActionLinkParser));
            _DateParser = dateParser ?? throw new ArgumentNullException(nameof(dateParser));
        }

        public T_BTABanner Parse(XElement element)
        {
            T_BTABanner banner = null;

            if (element != null)
            {
                banner = new T_BTABanner();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Enddate":
                            // An Enddate element with empty text gives a null EndDate without
                            // calling the date parser; if there is no Enddate element at all,
                            // EndDate keeps its default.
                            banner.EndDate = !string.IsNullOrEmpty(el.Value) ? new DateTime?(_DateParser.Parse(el.Value)) : new DateTime?();
                            break;

                        // Note the spelling BanneradActionLink with a lowercase a; matching is
                        // case-sensitive, so an element named BannerAdActionLink would be skipped.
                        case "BanneradActionLink":
                            banner.BannerAdActionLink = _BannerAdActionLinkParser.Parse(el);
                            break;

                        case "Text":
                            banner.Text = el.Value;
                            break;

                        case "ImageURL":
                            banner.ImageUrl = el.Value;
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

            return banner;
        }
    }
}
