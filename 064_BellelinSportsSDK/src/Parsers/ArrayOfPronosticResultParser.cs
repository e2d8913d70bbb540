using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfPronosticResult" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "PronosticResult" children an empty list. Each "PronosticResult" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its PronosticResultParser.
    /// </summary>
    public class ArrayOfPronosticResultParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfPronosticResult>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.PronosticResult> _PronosticResultParser;

        public ArrayOfPronosticResultParser(IParser<XElement, Model.FootballEPGRetriever.PronosticResult> pronosticResultParser)
        {
            _PronosticResultParser = pronosticResultParser ?? throw new ArgumentNullException(nameof(pronosticResultParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.PronosticResult> PronosticResultParser => _PronosticResultParser;

        public Model.FootballEPGRetriever.ArrayOfPronosticResult Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfPronosticResult result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfPronosticResult();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfPronosticResult.PropertyListItem:
                            result.Add(_PronosticResultParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
