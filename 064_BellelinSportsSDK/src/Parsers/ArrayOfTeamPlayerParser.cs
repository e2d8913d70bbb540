using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfTeamPlayer" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "TeamPlayer" children an empty list. Each "TeamPlayer" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its TeamPlayerParser.
    /// </summary>
    public class ArrayOfTeamPlayerParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfTeamPlayer>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.TeamPlayer> _TeamPlayerParser;

        public ArrayOfTeamPlayerParser(IParser<XElement, Model.FootballEPGRetriever.TeamPlayer> teamPlayerParser)
        {
            _TeamPlayerParser = teamPlayerParser ?? throw new ArgumentNullException(nameof(teamPlayerParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.TeamPlayer> TeamPlayerParser => _TeamPlayerParser;

        public Model.FootballEPGRetriever.ArrayOfTeamPlayer Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfTeamPlayer result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfTeamPlayer();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfTeamPlayer.PropertyListItem:
                            result.Add(_TeamPlayerParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
