using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfTeamStats" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "TeamStats" children an empty list. Each "TeamStats" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its TeamStatsParser.
    /// </summary>
    public class ArrayOfTeamStatsParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfTeamStats>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.TeamStats> _TeamStatsParser;

        public ArrayOfTeamStatsParser(IParser<XElement, Model.FootballEPGRetriever.TeamStats> teamStatsParser)
        {
            _TeamStatsParser = teamStatsParser ?? throw new ArgumentNullException(nameof(teamStatsParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.TeamStats> TeamStatsParser => _TeamStatsParser;

        public Model.FootballEPGRetriever.ArrayOfTeamStats Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfTeamStats result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfTeamStats();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfTeamStats.PropertyListItem:
                            result.Add(_TeamStatsParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
