/*
 * Reads a StaticTile element into a T_StaticTile. The ID and background poster file name are kept
 * as plain text, numbers and flags are parsed, and the DisplayNames and ItemQueryParameters
 * children go to two injected parsers. Null in gives null out, and attributes do not affect the
 * result.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Xml.Linq;
    using Model;

    internal class StaticTileParser : ParserBase<XElement, T_StaticTile>
    {
        private readonly IParser<XElement, T_DisplayNames> _DisplayNamesParser;
        private readonly IParser<XElement, T_QueryParameters> _QueryParametersParser;

        public StaticTileParser(IParser<XElement, T_DisplayNames> displayNamesParser, IParser<XElement, T_QueryParameters> queryParametersParser)
        {
            _DisplayNamesParser = displayNamesParser ?? throw new ArgumentNullException(nameof(displayNamesParser));
            _QueryParametersParser = queryParametersParser ?? throw new ArgumentNullException(nameof(queryParametersParser));
        }

        protected override T_StaticTile Parse(XElement element)
        {
            T_StaticTile parsed = null;
            if (element != null)
            {
                parsed = new T_StaticTile();
                // A repeated child overwrites the earlier value, and a missing one leaves the
                // property unset.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "ExternalID": parsed.ExternalId = el.Value; continue;
                        // Text such as "3" gives 3; empty or non-numeric text throws
                        // FormatException.
                        case "ListSort": parsed.ListSort = int.Parse(el.Value); continue;
                        // After lower-casing, only "true" or "false", optionally padded with
                        // whitespace, parse. Anything else, such as "1", throws FormatException.
                        case "IsDefault": parsed.IsDefault = bool.Parse(el.Value.ToLower()); continue;
                        case "DisplayNames": parsed.DisplayNames = _DisplayNamesParser.Parse(el); continue;
                        // Only the element's text is kept; no file is checked or loaded here.
                        case "bgPosterFilename": parsed.BackgroundPosterFileName = el.Value; continue;
                        case "ItemQueryParameters": parsed.ItemQueryParameters = _QueryParametersParser.Parse(el); continue;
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
