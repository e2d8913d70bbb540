/*
 * Builds one showcase item from its element by routing six kinds of children, Banner, ProgramRef,
 * MovieRef, ChannelRef, AppRef and PVRRef, each to its own injected parser and collecting each
 * kind in its own list. The count attribute becomes CountByServer, and groupingType is looked up
 * by name among T_GroupingTypeEnumerator.Values. Because each kind goes into a separate list,
 * document order is kept within a kind, but the interleaving between kinds is lost. A null element
 * yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ShowCaseItemParser : BTAParserBase, IParser<XElement, T_BTAShowcaseItem>
    {
        private IParser<XElement, T_BTABanner> _BannerParser;
        private IParser<XElement, T_Program_ref> _ProgramReferenceParser;
        private IParser<XElement, T_Movie_ref> _MovieReferenceParser;
        private IParser<XElement, T_Channel_ref> _ChannelReferenceParser;
        private IParser<XElement, T_App_ref> _AppReferenceParser;
        private IParser<XElement, T_PVR_ref> _PVRReferenceParser;

        /// <summary>
        /// All six parsers are required. The constructor throws ArgumentNullException on the first
        /// null argument, checked in parameter order.
        /// </summary>
        public ShowCaseItemParser(IParser<XElement, T_BTABanner> bannerParser
                                    , IParser<XElement, T_Program_ref> programReferenceParser
                                    , IParser<XElement, T_Movie_ref> movieReferenceParser
                                    , IParser<XElement, T_Channel_ref> channelReferenceParser
                                    , IParser<XElement, T_App_ref> appReferenceParser
                                    , IParser<XElement, T_PVR_ref> pvrReferenceParser)
        {
            _BannerParser = bannerParser ?? throw new ArgumentNullException("bannerParser");
            _ProgramReferenceParser = programReferenceParser ?? throw new ArgumentNullException("programReferenceParser");
            _MovieReferenceParser = movieReferenceParser ?? throw new ArgumentNullException("movieReferenceParser");
            _ChannelReferenceParser = channelReferenceParser ?? throw new ArgumentNullException("channelReferenceParser");
            _AppReferenceParser = appReferenceParser ?? throw new ArgumentNullException("appReferenceParser");
            _PVRReferenceParser = pvrReferenceParser ?? throw new ArgumentNullException("pvrReferenceParser");
        }

        public T_BTAShowcaseItem Parse(XElement element)
        {
            T_BTAShowcaseItem result = null;

            if (element != null)
            {
                result = new T_BTAShowcaseItem();

                // These queries are lazy: nothing is read until Any or Select enumerates them, and
                // each enumeration walks the children again.
                var banners = element.Elements("Banner");
                var programRefs = element.Elements("ProgramRef");
                var movieRefs = element.Elements("MovieRef");
                var channelRefs = element.Elements("ChannelRef");
                var appRefs = element.Elements("AppRef");
                var pvrRefs = element.Elements("PVRRef");

                // A list is assigned only when at least one child of that kind exists. For
                // example, an item with two Banner children and one MovieRef gets a two-entry
                // Banners list and a one-entry MovieReferences list, and this method does not
                // touch the other four list properties.
                if (banners.Any())
                {
                    // The new List copies the query results at once, so the banners are parsed
                    // here, not again on each later read.
                    result.Banners = new List<T_BTABanner>(banners.Select(e => _BannerParser.Parse(e)));
                }
                if (programRefs.Any())
                {
                    result.ProgramReferences = new List<T_Program_ref>(programRefs.Select(e => _ProgramReferenceParser.Parse(e)));
                }
                if (movieRefs.Any())
                {
                    result.MovieReferences = new List<T_Movie_ref>(movieRefs.Select(e => _MovieReferenceParser.Parse(e)));
                }
                if (channelRefs.Any())
                {
                    result.ChannelReferences = new List<T_Channel_ref>(channelRefs.Select(e => _ChannelReferenceParser.Parse(e)));
                }
                if (appRefs.Any())
                {
                    result.AppReferences = new List<T_App_ref>(appRefs.Select(e => _AppReferenceParser.Parse(e)));
                }
                if (pvrRefs.Any())
                {
                    result.PVRReferences = new List<T_PVR_ref>(pvrRefs.Select(e => _PVRReferenceParser.Parse(e)));
                }

                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Banner":
                            break;
                        case "ProgramRef":
                            break;
                        case "MovieRef":
                            break;
                        case "ChannelRef":
                            break;
                        case "AppRef":
                            break;
                        case "PVRRef":
                            break;
                        default:
                            break;
                    }
                }

                // Only count and groupingType are read, and any other attributes are ignored.
                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "count":
                            {
                                // Int32.Parse throws FormatException on non-numeric count text,
                                // which abandons the whole item.
                                result.CountByServer = Int32.Parse(attr.Value);
                            }
                            break;
                        case "groupingType":
                            {
                                // The attribute text must match a Name exactly. An unknown value
                                // leaves GroupingType at the default returned by FirstOrDefault
                                // rather than failing.
                                result.GroupingType = T_GroupingTypeEnumerator.Values.FirstOrDefault(v => v.Name == attr.Value);
                            }
                            break;

                    }
                }
            }

            return result;
        }
    }
}
