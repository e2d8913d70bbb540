/*
 * Turns an XML container element into an ArrayOfCompetitionMatchAction. Each direct child named
 * CompetitionMatchAction is handed to an injected item parser, and what it returns is added, with
 * the calls made in document order. The item parser is supplied once through the constructor and
 * reused for every child and every call. A null element yields null, while an element with no
 * matching children yields an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionMatchAction" />.
    /// </summary>
    public class ArrayOfCompetitionMatchActionParser : BaseParser, IParser<XElement, ArrayOfCompetitionMatchAction>

    {

        private readonly IParser<XElement, CompetitionMatchAction> _CompetitionMatchActionParser;
    public ArrayOfCompetitionMatchActionParser (IParser<XElement, CompetitionMatchAction> competitionMatchActionParser) 
    {
        // Rejecting null here lets Parse call the item parser on every matching child without
        // checking it first.
        _CompetitionMatchActionParser = competitionMatchActionParser ?? throw new ArgumentNullException(nameof(competitionMatchActionParser));
    }
    /// <summary>
    ///     Gets the CompetitionMatchAction parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionMatchAction> CompetitionMatchActionParser => _CompetitionMatchActionParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionMatchAction" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionMatchAction" />.</returns>
        public ArrayOfCompetitionMatchAction Parse(XElement input)
        {
            // Stays null unless an element is supplied, so callers must handle a null result for a
            // missing element.
            ArrayOfCompetitionMatchAction oArrayOfCompetitionMatchAction = null;
            if (input != null)
            {
                oArrayOfCompetitionMatchAction = new ArrayOfCompetitionMatchAction();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Only the local name is compared, case-sensitively. A namespace prefix on
                        // the child makes no difference, but "competitionMatchAction" or any other
                        // name is skipped.
                        case "CompetitionMatchAction":
                            oArrayOfCompetitionMatchAction.Add(_CompetitionMatchActionParser.Parse(element));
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
            // Returns the collection even when nothing matched. A missing element therefore gives
            // null and an empty one gives an empty collection.
            return oArrayOfCompetitionMatchAction;
        }
    }
}
