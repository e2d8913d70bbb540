using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfSearchInfo" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "SearchInfo" children an empty list. Each "SearchInfo" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its SearchInfoParser.
    /// </summary>
    public class ArrayOfSearchInfoParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfSearchInfo>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.SearchInfo> _SearchInfoParser;

        public ArrayOfSearchInfoParser(IParser<XElement, Model.FootballEPGRetriever.SearchInfo> searchInfoParser)
        {
            _SearchInfoParser = searchInfoParser ?? throw new ArgumentNullException(nameof(searchInfoParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.SearchInfo> SearchInfoParser => _SearchInfoParser;

        public Model.FootballEPGRetriever.ArrayOfSearchInfo Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfSearchInfo result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfSearchInfo();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfSearchInfo.PropertyListItem:
                            result.Add(_SearchInfoParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
