/*
 * Reads an XML element into an ArrayOfCompetitionMatch. Parse sends each direct child whose local
 * name is CompetitionMatch to the injected match parser, in document order, and adds each result.
 * Other children are skipped. The match parser is set once in the constructor. A null element
 * returns null, and an element with no CompetitionMatch children returns an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionMatch" />.
    /// </summary>
    public class ArrayOfCompetitionMatchParser : BaseParser, IParser<XElement, ArrayOfCompetitionMatch>

    {

        private readonly IParser<XElement, CompetitionMatch> _CompetitionMatchParser;
    public ArrayOfCompetitionMatchParser (IParser<XElement, CompetitionMatch> competitionMatchParser) 
    {
        // A null match parser is refused here, so Parse never needs to test it.
        _CompetitionMatchParser = competitionMatchParser ?? throw new ArgumentNullException(nameof(competitionMatchParser));
    }
    /// <summary>
    ///     Gets the CompetitionMatch parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionMatch> CompetitionMatchParser => _CompetitionMatchParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionMatch" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionMatch" />.</returns>
        public ArrayOfCompetitionMatch Parse(XElement input)
        {
            ArrayOfCompetitionMatch oArrayOfCompetitionMatch = null;
            if (input != null)
            {
                oArrayOfCompetitionMatch = new ArrayOfCompetitionMatch();
                // Elements() yields only direct children, so CompetitionMatch elements nested
                // deeper are left to the match parser itself.
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Exact, case-sensitive comparison on the local name; the namespace plays
                        // no part.
                        case "CompetitionMatch":
                            oArrayOfCompetitionMatch.Add(_CompetitionMatchParser.Parse(element));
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
            // Null only when the input was null; otherwise the collection, possibly empty.
            return oArrayOfCompetitionMatch;
        }
    }
}
