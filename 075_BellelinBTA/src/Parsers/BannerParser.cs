/*
 * Maps a banner element to a T_BTABanner, copying text children straight across and delegating the
 * end date and the action link to injected parsers. An empty Enddate child yields a null EndDate
 * instead of being passed to the date parser. When the child is absent, the property keeps its
 * default.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class BannerParser : ParserBase<XElement, T_BTABanner>
    {
        #region Private member vars
        private readonly IParser<XElement, T_BTABannerAdActionLink> _BannerAdActionLinkParser;
        private readonly IParser<string, DateTime> _DateParser;
        #endregion

        public BannerParser(IParser<XElement, T_BTABannerAdActionLink> bannerAdActionLinkParser, IParser<string, DateTime> dateParser)
        {
            // Both parsers are required; a null throws ArgumentNullException from the constructor.
            _BannerAdActionLinkParser = bannerAdActionLinkParser ?? throw new ArgumentNullException(nameof(bannerAdActionLinkParser));
            _DateParser = dateParser ?? throw new ArgumentNullException(nameof(dateParser));
        }

        protected override T_BTABanner Parse(XElement element)
        {
            T_BTABanner banner = null;

            if (element != null)
            {
                banner = new T_BTABanner();

                foreach (var subElement in element.Elements())
                {
                    // Matching is case-sensitive, so the children must be spelled Enddate and
                    // BanneradActionLink exactly as written here.
                    switch (subElement.Name.ToString())
                    {
                        case "Enddate":
                            // Empty text, as in <Enddate/> or <Enddate></Enddate>, is mapped to
                            // null. Any other text, whitespace included, goes to the date parser,
                            // and that parser's failures propagate.
                            banner.EndDate = string.IsNullOrEmpty(subElement.Value) ? (DateTime?)null : _DateParser.Parse(subElement.Value);
                            break;

                        case "BanneradActionLink":
                            // The element itself is passed, so the nested link parser sees all of
                            // its children.
                            banner.BannerAdActionLink = _BannerAdActionLinkParser.Parse(subElement);
                            break;

                        case "Text":
                            banner.Text = subElement.Value;
                            break;

                        case "ImageURL":
                            banner.ImageUrl = subElement.Value;
                            break;

                        case "BannerViewedFeedbackCode":
                            banner.BannerViewedFeedbackCode = subElement.Value;
                            break;

                        case "BannerClickedFeedbackCode":
                            banner.BannerClickedFeedbackCode = subElement.Value;
                            break;

                        case "ImageSize":
                            banner.ImageSize = subElement.Value;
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

            return banner;
        }
    }
}
