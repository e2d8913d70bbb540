/*
 * Parses an XML element into an ArrayOfCompetitionRound. Every direct child whose local name is
 * CompetitionRound is given to the injected round parser in document order, and its result is
 * added. All other children are ignored. The round parser is set at construction and reused for
 * every call. A null element gives null; an element without round children gives an empty
 * collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionRound" />.
    /// </summary>
    public class ArrayOfCompetitionRoundParser : BaseParser, IParser<XElement, ArrayOfCompetitionRound>

    {

        private readonly IParser<XElement, CompetitionRound> _CompetitionRoundParser;
    public ArrayOfCompetitionRoundParser (IParser<XElement, CompetitionRound> competitionRoundParser) 
    {
        // A null round parser throws ArgumentNullException here instead of failing inside Parse.
        _CompetitionRoundParser = competitionRoundParser ?? throw new ArgumentNullException(nameof(competitionRoundParser));
    }
    /// <summary>
    ///     Gets the CompetitionRound parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionRound> CompetitionRoundParser => _CompetitionRoundParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionRound" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionRound" />.</returns>
        public ArrayOfCompetitionRound Parse(XElement input)
        {
            ArrayOfCompetitionRound oArrayOfCompetitionRound = null;
            if (input != null)
            {
                oArrayOfCompetitionRound = new ArrayOfCompetitionRound();
                // Only immediate children are visited, not deeper descendants.
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Comparison is on the local name only, exact and case-sensitive, so a
                        // CompetitionRoundGroup child is not picked up.
                        case "CompetitionRound":
                            oArrayOfCompetitionRound.Add(_CompetitionRoundParser.Parse(element));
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
            return oArrayOfCompetitionRound;
        }
    }
}
