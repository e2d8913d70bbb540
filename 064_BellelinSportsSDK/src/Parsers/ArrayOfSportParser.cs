using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfSport" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Sport" children an empty list. Each "Sport" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its SportParser.
    /// </summary>
    public class ArrayOfSportParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfSport>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.Sport> _SportParser;

        public ArrayOfSportParser(IParser<XElement, Model.FootballEPGRetriever.Sport> sportParser)
        {
            _SportParser = sportParser ?? throw new ArgumentNullException(nameof(sportParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.Sport> SportParser => _SportParser;

        public Model.FootballEPGRetriever.ArrayOfSport Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfSport result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfSport();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfSport.PropertyListItem:
                            result.Add(_SportParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
