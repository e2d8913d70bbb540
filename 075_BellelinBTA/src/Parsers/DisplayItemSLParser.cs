/*
 * Builds a T_DisplayItemSL from an XML element by turning each recognized direct child into an
 * Item and appending it. The result is an ordered mix of app, movie, program, PVR, channel,
 * content-category and banner references. Each child kind has its own injected sub-parser, and its
 * output is wrapped and added. After the children, the count and groupingType attributes are read.
 * Unrecognized children and attributes are skipped, and a null element yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System;
using System.Linq;
namespace Bellelin.BTA.Parsers
{
    internal class DisplayItemSLParser : ParserBase<XElement, T_DisplayItemSL>
    {
        /// <summary>
        /// Fixed at construction, there is one field for each child element name handled in Parse.
        /// </summary>
        private readonly IParser<XElement, Model.T_App_ref> _AppRefParser;
        private readonly IParser<XElement, Model.T_Movie_ref> _MovieRefParser;
        private readonly IParser<XElement, Model.T_Program_ref> _ProgramRefParser;
        private readonly IParser<XElement, Model.T_PVR_ref> _PvrRefParser;
        private readonly IParser<XElement, Model.T_Channel_ref> _ChannelRefParser;
        private readonly IParser<XElement, Model.T_ContentCategory_ref> _ContentCategoryRefParser;
        private readonly IParser<XElement, Model.T_BTABanner> _SELTANEXBannerParser;

        /// <summary>
        /// All seven sub-parsers are required. Checks run in parameter order, and the first null
        /// one is named in the ArgumentNullException.
        /// </summary>
        public DisplayItemSLParser(IParser<XElement, Model.T_App_ref> appRefParser, IParser<XElement, Model.T_Movie_ref> movieRefParser, IParser<XElement, Model.T_Program_ref> programRefParser, IParser<XElement, Model.T_PVR_ref> pvrRefParser, IParser<XElement, Model.T_Channel_ref> channelRefParser, IParser<XElement, Model.T_ContentCategory_ref> contentCategoryRefParser, IParser<XElement, Model.T_BTABanner> seltanexBannerParser)
        {
            if ((appRefParser == null))
            {
                throw new ArgumentNullException(nameof(appRefParser));
            }
            _AppRefParser = appRefParser;

            if ((movieRefParser == null))
            {
                throw new ArgumentNullException(nameof(movieRefParser));
            }
            _MovieRefParser = movieRefParser;

            if ((programRefParser == null))
            {
                throw new ArgumentNullException(nameof(programRefParser));
            }
            _ProgramRefParser = programRefParser;

            if ((pvrRefParser == null))
            {
                throw new ArgumentNullException(nameof(pvrRefParser));
            }
            _PvrRefParser = pvrRefParser;

            if ((channelRefParser == null))
            {
                throw new ArgumentNullException(nameof(channelRefParser));
            }
            _ChannelRefParser = channelRefParser;

            if ((contentCategoryRefParser == null))
            {
                throw new ArgumentNullException(nameof(contentCategoryRefParser));
            }
            _ContentCategoryRefParser = contentCategoryRefParser;

            if ((seltanexBannerParser == null))
            {
                throw new ArgumentNullException(nameof(seltanexBannerParser));
            }
            _SELTANEXBannerParser = seltanexBannerParser;
        }

        protected override T_DisplayItemSL Parse(XElement element)
        {
            T_DisplayItemSL result = null;
            if (element != null)
            {

                result = new T_DisplayItemSL();

                // Unlike parsers that store each child in a property, this one appends, so
                // repeated names all survive. For example, two MovieRef children followed by one
                // AppRef give three items in that document order.
                foreach (XElement childElement in element.Elements())
                {
                    String elementName = childElement.Name.ToString();
                    switch (elementName)
                    {
                        case "AppRef":
                            // Whatever the sub-parser returns is wrapped as it is, so the item
                            // count equals the number of recognized children.
                            result.Add(new T_DisplayItemSL.Item(_AppRefParser.Parse(childElement)));
                            break;
                        case "MovieRef":
                            result.Add(new T_DisplayItemSL.Item(_MovieRefParser.Parse(childElement)));
                            break;
                        case "ProgramRef":
                            result.Add(new T_DisplayItemSL.Item(_ProgramRefParser.Parse(childElement)));
                            break;
                        case "PVRRef":
                            result.Add(new T_DisplayItemSL.Item(_PvrRefParser.Parse(childElement)));
                            break;
                        case "ChannelRef":
                            result.Add(new T_DisplayItemSL.Item(_ChannelRefParser.Parse(childElement)));
                            break;
                        case "ContentCategoryRef":
                            result.Add(new T_DisplayItemSL.Item(_ContentCategoryRefParser.Parse(childElement)));
                            break;
                        // The XML name is Banner, but it goes to the SELTANEX banner parser.
                        case "Banner":
                            result.Add(new T_DisplayItemSL.Item(_SELTANEXBannerParser.Parse(childElement)));
                            break;
                    }
                }
                // Attributes are read after all children are added, so they do not affect which
                // items are created.
                foreach (XAttribute attribute in element.Attributes())
                {
                    String attributeName = attribute.Name.ToString();
                    switch (attributeName)
                    {
                        case "count":
                            // The server count comes from the attribute and is not compared with
                            // the number of items added. int.Parse throws on non-numeric or
                            // out-of-range text: "3" gives 3, but "3.0" throws.
                            result.CountByServer = int.Parse(attribute.Value);
                            break;
                        case "groupingType":
                            // The attribute text must exactly equal a Value in
                            // T_GroupingTypeEnumerator.Values, and the match is case-sensitive.
                            // First throws InvalidOperationException when nothing matches, and the
                            // first match wins if several share a value.
                            result.GroupingType = T_GroupingTypeEnumerator.Values.First(v => v.Value == attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
