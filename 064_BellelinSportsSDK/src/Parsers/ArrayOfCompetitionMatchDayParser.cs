/*
 * Builds an ArrayOfCompetitionMatchDay from an XML element. Parse visits the element's direct
 * children in document order and passes each one whose local name is CompetitionMatchDay to the
 * injected day parser, adding the result. Children with any other name are ignored. The day parser
 * is fixed at construction and shared across calls. A null element gives null; an element without
 * matching children gives an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionMatchDay" />.
    /// </summary>
    public class ArrayOfCompetitionMatchDayParser : BaseParser, IParser<XElement, ArrayOfCompetitionMatchDay>

    {

        private readonly IParser<XElement, CompetitionMatchDay> _CompetitionMatchDayParser;
    public ArrayOfCompetitionMatchDayParser (IParser<XElement, CompetitionMatchDay> competitionMatchDayParser) 
    {
        // The ?? throw makes a null day parser fail at construction rather than at the first Parse
        // call.
        _CompetitionMatchDayParser = competitionMatchDayParser ?? throw new ArgumentNullException(nameof(competitionMatchDayParser));
    }
    /// <summary>
    ///     Gets the CompetitionMatchDay parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionMatchDay> CompetitionMatchDayParser => _CompetitionMatchDayParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionMatchDay" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionMatchDay" />.</returns>
        public ArrayOfCompetitionMatchDay Parse(XElement input)
        {
            // Null is the result for a null input; an instance is created only once an element is
            // present.
            ArrayOfCompetitionMatchDay oArrayOfCompetitionMatchDay = null;
            if (input != null)
            {
                oArrayOfCompetitionMatchDay = new ArrayOfCompetitionMatchDay();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // The string match is exact and case-sensitive on the local name, so a
                        // child in a namespace still matches when its local part is
                        // CompetitionMatchDay.
                        case "CompetitionMatchDay":
                            oArrayOfCompetitionMatchDay.Add(_CompetitionMatchDayParser.Parse(element));
                        break;
                    }
                foreach (var attribute in input.Attributes())
                {
                    var localName = attribute.Name.LocalName;
                    switch (localName)
                    {
                        default:



                            break;
                    }
                }
            }
            return oArrayOfCompetitionMatchDay;
        }
    }
}
