/*
 * Reads one Option element into a T_ContentWallSortOption. Flags and numbers are parsed from child
 * text, and the query type is looked up among ItemQueryTypeEnum values. DisplayNames and
 * ItemQueryParameters children go to the two injected parsers. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class ContentWallSortOptionParser : ParserBase<XElement, T_ContentWallSortOption>
    {
        private readonly IParser<XElement, T_DisplayNames> _DisplayNamesParser;
        private readonly IParser<XElement, T_QueryParameters> _QueryParametersParser;

        public ContentWallSortOptionParser(IParser<XElement, T_DisplayNames> displayNamesParser, IParser<XElement, T_QueryParameters> queryParametersParser)
        {
            _DisplayNamesParser = displayNamesParser ?? throw new ArgumentNullException(nameof(displayNamesParser));
            _QueryParametersParser = queryParametersParser ?? throw new ArgumentNullException(nameof(queryParametersParser));
        }

        protected override T_ContentWallSortOption Parse(XElement element)
        {
            T_ContentWallSortOption parsed = null;
            if (element != null)
            {
                parsed = new T_ContentWallSortOption();
                // Children are handled in document order, and a repeated child replaces the
                // earlier value. Unknown children are skipped.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // bool.Parse accepts true or false in any letter case and throws
                        // FormatException on anything else, such as 1 or yes.
                        case "isDefault": parsed.IsDefault = bool.Parse(el.Value); continue;
                        case "OptionSortOrder": parsed.OptionSortOrder = int.Parse(el.Value); continue;
                        case "DisplayNames": parsed.DisplayNames = _DisplayNamesParser.Parse(el); continue;
                        // The text is matched against BTAValue, not Value. Text with no match
                        // leaves the default instead of throwing.
                        case "ItemQueryType": parsed.ItemQueryType = ItemQueryTypeEnum.Values.FirstOrDefault(v => v.BTAValue == el.Value); continue;
                        case "ItemQueryName": parsed.ItemQueryName = el.Value; continue;
                        case "UseSwimlaneQueryParameters": parsed.UseSwimlaneQueryParameters = bool.Parse(el.Value); continue;
                        case "ItemQueryParameters": parsed.ItemQueryParameters = _QueryParametersParser.Parse(el); continue;
                        // Text such as "20" gives 20; an empty element throws FormatException.
                        case "PageSize": parsed.PageSize = int.Parse(el.Value); continue;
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
