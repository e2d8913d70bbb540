using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfTeamPlayerPosition" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "TeamPlayerPosition" children an empty list. Each "TeamPlayerPosition" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its TeamPlayerPositionParser.
    /// </summary>
    public class ArrayOfTeamPlayerPositionParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfTeamPlayerPosition>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.TeamPlayerPosition> _TeamPlayerPositionParser;

        public ArrayOfTeamPlayerPositionParser(IParser<XElement, Model.FootballEPGRetriever.TeamPlayerPosition> teamPlayerPositionParser)
        {
            _TeamPlayerPositionParser = teamPlayerPositionParser ?? throw new ArgumentNullException(nameof(teamPlayerPositionParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.TeamPlayerPosition> TeamPlayerPositionParser => _TeamPlayerPositionParser;

        public Model.FootballEPGRetriever.ArrayOfTeamPlayerPosition Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfTeamPlayerPosition result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfTeamPlayerPosition();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfTeamPlayerPosition.PropertyListItem:
                            result.Add(_TeamPlayerPositionParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
