using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfMatchDayStatistics" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "MatchDayStatistics" children an empty list. Each "MatchDayStatistics" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its MatchDayStatisticsParser.
    /// </summary>
    public class ArrayOfMatchDayStatisticsParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfMatchDayStatistics>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.MatchDayStatistics> _MatchDayStatisticsParser;

        public ArrayOfMatchDayStatisticsParser(IParser<XElement, Model.FootballEPGRetriever.MatchDayStatistics> matchDayStatisticsParser)
        {
            _MatchDayStatisticsParser = matchDayStatisticsParser ?? throw new ArgumentNullException(nameof(matchDayStatisticsParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.MatchDayStatistics> MatchDayStatisticsParser => _MatchDayStatisticsParser;

        public Model.FootballEPGRetriever.ArrayOfMatchDayStatistics Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfMatchDayStatistics result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfMatchDayStatistics();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfMatchDayStatistics.PropertyListItem:
                            result.Add(_MatchDayStatisticsParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
