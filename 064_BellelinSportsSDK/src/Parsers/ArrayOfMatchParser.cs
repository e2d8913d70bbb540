using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfMatch" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Match" children an empty list. Each "Match" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its MatchParser.
    /// </summary>
    public class ArrayOfMatchParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfMatch>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.Match> _MatchParser;

        public ArrayOfMatchParser(IParser<XElement, Model.FootballEPGRetriever.Match> matchParser)
        {
            _MatchParser = matchParser ?? throw new ArgumentNullException(nameof(matchParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.Match> MatchParser => _MatchParser;

        public Model.FootballEPGRetriever.ArrayOfMatch Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfMatch result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfMatch();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfMatch.PropertyListItem:
                            result.Add(_MatchParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
