/*
 * Maps one Swimlane element onto a T_SwimlaneDef. Text children are copied as strings, numeric and
 * flag children are parsed, and the query type is looked up among ItemQueryTypeEnum values. Nested
 * blocks go to four injected parsers: display names, query parameters, the content wall and the
 * static tile list. The display-name and query-parameter parsers are each reused for the main,
 * start-tile and end-tile variants. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class SwimlaneDefParser : ParserBase<XElement, T_SwimlaneDef>
    {
        private readonly IParser<XElement, T_DisplayNames> _DisplayNamesParser;
        private readonly IParser<XElement, T_QueryParameters> _QueryParametersParsers;
        private readonly IParser<XElement, T_ContentWall> _ContentWallParser;
        private readonly IParser<XElement, T_StaticTileList> _StaticTileListParser;

        public SwimlaneDefParser(IParser<XElement, T_DisplayNames> displayNamesParser, IParser<XElement, T_QueryParameters> queryParametersParsers, IParser<XElement, T_ContentWall> contentWallParser, IParser<XElement, T_StaticTileList> staticTileListParser)
        {
            // All four dependencies are required; the first null one throws ArgumentNullException.
            _DisplayNamesParser = displayNamesParser ?? throw new ArgumentNullException(nameof(displayNamesParser));
            _QueryParametersParsers = queryParametersParsers ?? throw new ArgumentNullException(nameof(queryParametersParsers));
            _ContentWallParser = contentWallParser ?? throw new ArgumentNullException(nameof(contentWallParser));
            _StaticTileListParser = staticTileListParser ?? throw new ArgumentNullException(nameof(staticTileListParser));
        }

        protected override T_SwimlaneDef Parse(XElement element)
        {
            T_SwimlaneDef parsed = null;
            if (element != null)
            {
                parsed = new T_SwimlaneDef();
                // Children are visited in document order and each match overwrites the property,
                // so a repeated PageSize keeps its last value. Unknown children are skipped.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Name": parsed.Name = el.Value; continue;
                        case "ExternalID": parsed.ExternalID = el.Value; continue;
                        case "DisplayNames": parsed.DisplayNames = _DisplayNamesParser.Parse(el); continue;
                        // The text is compared against BTAValue. Text matching no value leaves the
                        // default rather than throwing.
                        case "ItemQueryType": parsed.ItemQueryType = ItemQueryTypeEnum.Values.FirstOrDefault(f => f.BTAValue == el.Value); continue;
                        case "ItemQueryName": parsed.ItemQueryName = el.Value; continue;
                        case "ItemQueryParameters": parsed.ItemQueryParameters = _QueryParametersParsers.Parse(el); continue;
                        // The static tile list and the content wall are each parsed whole,
                        // including their own nested tiles and options.
                        case "StaticTileList": parsed.StaticTileList = _StaticTileListParser.Parse(el); continue;
                        // Like every int.Parse below, empty or non-numeric text throws
                        // FormatException and values beyond the int range throw OverflowException,
                        // ending the whole parse.
                        case "ItemDisplayLimit": parsed.ItemDisplayLimit = int.Parse(el.Value); continue;
                        case "PageSize": parsed.PageSize = int.Parse(el.Value); continue;
                        case "StartTileName": parsed.StartTileName = el.Value; continue;
                        // Start and end tile parameters share one parser with ItemQueryParameters,
                        // so all three use the same Param list format.
                        case "StartTileParameters": parsed.StartTileParameters = _QueryParametersParsers.Parse(el); continue;
                        case "StartTileDisplayNames": parsed.StartTileDisplayNames = _DisplayNamesParser.Parse(el); continue;
                        case "StartTileImage": parsed.StartTileImage = el.Value; continue;
                        case "EndTileName": parsed.EndTileName = el.Value; continue;
                        case "EndTileParameters": parsed.EndTileParameters = _QueryParametersParsers.Parse(el); continue;
                        case "EndTileDisplayNames": parsed.EndTileDisplayNames = _DisplayNamesParser.Parse(el); continue;
                        case "EndTileImage": parsed.EndTileImage = el.Value; continue;
                        // The two cache limits are read independently, each from its own child.
                        case "minClientCacheMinutes": parsed.MinClientCacheMinutes = int.Parse(el.Value); continue;
                        case "maxClientCacheMinutes": parsed.MaxClientCacheMinutes = int.Parse(el.Value); continue;
                        // bool.Parse accepts true or false in any case, with surrounding
                        // whitespace, and throws FormatException on other text such as "1".
                        case "OptInRequired": parsed.OptInRequired = bool.Parse(el.Value); continue;
                        // Element names are case-sensitive: UI_language is matched exactly, as are
                        // the lowercase-initial cache-minute names above.
                        case "UI_language": parsed.UiLanguage = el.Value; continue;
                        case "ShowIfEmpty": parsed.ShowIfEmpty = bool.Parse(el.Value); continue;
                        case "HandleAsHerobanner": parsed.ShouldBeHandledAsHeroBanner = bool.Parse(el.Value); continue;
                        case "ContentWall": parsed.ContentWall = _ContentWallParser.Parse(el); continue;
                        case "ClientUIClass": parsed.ClientUiClass = el.Value; continue;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                        switch (attribute.Name.ToString())
                        {
                        }
                }
            }
            return parsed;
        }
    }
}
