using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfPlayerMatchStatistic" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "PlayerMatchStatistic" children an empty list. Each "PlayerMatchStatistic" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its PlayerMatchStatisticParser.
    /// </summary>
    public class ArrayOfPlayerMatchStatisticParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfPlayerMatchStatistic>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.PlayerMatchStatistic> _PlayerMatchStatisticParser;

        public ArrayOfPlayerMatchStatisticParser(IParser<XElement, Model.FootballEPGRetriever.PlayerMatchStatistic> playerMatchStatisticParser)
        {
            _PlayerMatchStatisticParser = playerMatchStatisticParser ?? throw new ArgumentNullException(nameof(playerMatchStatisticParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.PlayerMatchStatistic> PlayerMatchStatisticParser => _PlayerMatchStatisticParser;

        public Model.FootballEPGRetriever.ArrayOfPlayerMatchStatistic Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfPlayerMatchStatistic result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfPlayerMatchStatistic();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfPlayerMatchStatistic.PropertyListItem:
                            result.Add(_PlayerMatchStatisticParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
