using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfTeam" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Team" children an empty list. Each "Team" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its TeamParser.
    /// </summary>
    public class ArrayOfTeamParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfTeam>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.Team> _TeamParser;

        public ArrayOfTeamParser(IParser<XElement, Model.FootballEPGRetriever.Team> teamParser)
        {
            _TeamParser = teamParser ?? throw new ArgumentNullException(nameof(teamParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.Team> TeamParser => _TeamParser;

        public Model.FootballEPGRetriever.ArrayOfTeam Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfTeam result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfTeam();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfTeam.PropertyListItem:
                            result.Add(_TeamParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
