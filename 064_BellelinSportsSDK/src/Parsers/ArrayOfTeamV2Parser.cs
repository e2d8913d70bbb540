using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfTeamV2" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "TeamV2" children an empty list. Each "TeamV2" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its TeamV2Parser.
    /// </summary>
    public class ArrayOfTeamV2Parser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfTeamV2>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.TeamV2> _TeamV2Parser;

        public ArrayOfTeamV2Parser(IParser<XElement, Model.FootballEPGRetriever.TeamV2> teamV2Parser)
        {
            _TeamV2Parser = teamV2Parser ?? throw new ArgumentNullException(nameof(teamV2Parser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.TeamV2> TeamV2Parser => _TeamV2Parser;

        public Model.FootballEPGRetriever.ArrayOfTeamV2 Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfTeamV2 result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfTeamV2();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfTeamV2.PropertyListItem:
                            result.Add(_TeamV2Parser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
