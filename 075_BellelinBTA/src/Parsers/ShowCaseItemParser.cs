/*
 * Builds one showcase item from an XML element by delegating each kind of child element to its own
 * injected parser. Banner, ProgramRef, MovieRef, ChannelRef, AppRef and PVRRef children each
 * become a list on the item, while the count and groupingType attributes are read directly. A null
 * element yields null. A child kind that does not occur leaves its list property unassigned rather
 * than empty, so consumers must expect null there. Within each list, items keep document order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ShowCaseItemParser : ParserBase<XElement, T_BTAShowcaseItem>
    {
        /// <summary>
        /// Each field holds the parser for one child element kind; all six are required and none is
        /// replaced after construction.
        /// </summary>
        private readonly IParser<XElement, T_BTABanner> _BannerParser;
        private readonly IParser<XElement, T_Program_ref> _ProgramReferenceParser;
        private readonly IParser<XElement, T_Movie_ref> _MovieReferenceParser;
        private readonly IParser<XElement, T_Channel_ref> _ChannelReferenceParser;
        private readonly IParser<XElement, T_App_ref> _AppReferenceParser;
        private readonly IParser<XElement, T_PVR_ref> _PVRReferenceParser;

        /// <summary>
        /// Every parser argument is checked in turn, and the first null one throws
        /// ArgumentNullException naming that parameter.
        /// </summary>
        public ShowCaseItemParser(IParser<XElement, T_BTABanner> bannerParser, 
            IParser<XElement, T_Program_ref> programReferenceParser, 
            IParser<XElement, T_Movie_ref> movieReferenceParser, 
            IParser<XElement, T_Channel_ref> channelReferenceParser, 
            IParser<XElement, T_App_ref> appReferenceParser, 
            IParser<XElement, T_PVR_ref> pvrReferenceParser)
        {
            _BannerParser = bannerParser 
                ?? throw new ArgumentNullException(nameof(bannerParser));
            _ProgramReferenceParser = programReferenceParser 
                ?? throw new ArgumentNullException(nameof(programReferenceParser));
            _MovieReferenceParser = movieReferenceParser 
                ?? throw new ArgumentNullException(nameof(movieReferenceParser));
            _ChannelReferenceParser = channelReferenceParser 
                ?? throw new ArgumentNullException(nameof(channelReferenceParser));
            _AppReferenceParser = appReferenceParser 
                ?? throw new ArgumentNullException(nameof(appReferenceParser));
            _PVRReferenceParser = pvrReferenceParser 
                ?? throw new ArgumentNullException(nameof(pvrReferenceParser));
        }

        protected override T_BTAShowcaseItem Parse(XElement element)
        {
            T_BTAShowcaseItem result = null;

            if (element != null)
            {
                result = new T_BTAShowcaseItem();

                // These queries are lazy: each is walked once by Any and again when its list is
                // built, and both walks see the same children.
                var bannerElements = element.Elements("Banner");
                var programRefElements = element.Elements("ProgramRef");
                var movieRefElements = element.Elements("MovieRef");
                var channelRefElements = element.Elements("ChannelRef");
                var appRefElements = element.Elements("AppRef");
                var pvrRefElements = element.Elements("PVRRef");

                // The list is created only when at least one Banner exists; the same pattern
                // applies to each reference kind below.
                if (bannerElements.Any())
                {
                    // Passing the Select to the List constructor parses every Banner immediately,
                    // so a failure in the banner parser surfaces here rather than on later use.
                    result.Banners = new System.Collections.Generic.List<T_BTABanner>(bannerElements.Select(e => _BannerParser.Parse(e)));
                }

                if (programRefElements.Any())
                {
                    result.ProgramReferences = new System.Collections.Generic.List<T_Program_ref>(programRefElements.Select(e => _ProgramReferenceParser.Parse(e)));
                }

                if (movieRefElements.Any())
                {
                    result.MovieReferences = new System.Collections.Generic.List<T_Movie_ref>(movieRefElements.Select(e => _MovieReferenceParser.Parse(e)));
                }

                if (channelRefElements.Any())
                {
                    result.ChannelReferences = new System.Collections.Generic.List<T_Channel_ref>(channelRefElements.Select(e => _ChannelReferenceParser.Parse(e)));
                }

                if (appRefElements.Any())
                {
                    result.AppReferences = new System.Collections.Generic.List<T_App_ref>(appRefElements.Select(e => _AppReferenceParser.Parse(e)));
                }

                if (pvrRefElements.Any())
                {
                    result.PVRReferences = new System.Collections.Generic.List<T_PVR_ref>(pvrRefElements.Select(e => _PVRReferenceParser.Parse(e)));
                }

                foreach (XElement e in element.Elements())
                {
                    string elementName = e.Name.ToString();

                    switch (elementName)
                    {
                        case "Banner":
                        case "ProgramRef":
                        case "MovieRef":
                        case "ChannelRef":
                        case "AppRef":
                        case "PVRRef":
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        case "count":
                            // count is the number the server reports, stored separately from the
                            // lists; int.Parse throws on non-numeric text such as "".
                            result.CountByServer = int.Parse(attribute.Value);
                            break;
                        case "groupingType":
                            // The attribute text must exactly match a
                            // T_GroupingTypeEnumerator.Values entry; otherwise First throws
                            // InvalidOperationException.
                            result.GroupingType = T_GroupingTypeEnumerator.Values.First(v => v.Value == attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
