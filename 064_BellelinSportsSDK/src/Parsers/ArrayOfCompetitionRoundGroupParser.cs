/*
 * Turns an XML element into an ArrayOfCompetitionRoundGroup. Parse iterates over the element's
 * direct children in document order and gives each one whose local name is CompetitionRoundGroup
 * to the injected round-group parser, adding what it returns. Other children are left out. The
 * round-group parser is provided once through the constructor. A null element yields null; an
 * element with no matching children yields an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionRoundGroup" />.
    /// </summary>
    public class ArrayOfCompetitionRoundGroupParser : BaseParser, IParser<XElement, ArrayOfCompetitionRoundGroup>

    {

        private readonly IParser<XElement, CompetitionRoundGroup> _CompetitionRoundGroupParser;
    public ArrayOfCompetitionRoundGroupParser (IParser<XElement, CompetitionRoundGroup> competitionRoundGroupParser) 
    {
        // Guarding against null here means a misconfigured parser fails at construction rather
        // than partway through a document.
        _CompetitionRoundGroupParser = competitionRoundGroupParser ?? throw new ArgumentNullException(nameof(competitionRoundGroupParser));
    }
    /// <summary>
    ///     Gets the CompetitionRoundGroup parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionRoundGroup> CompetitionRoundGroupParser => _CompetitionRoundGroupParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionRoundGroup" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionRoundGroup" />.</returns>
        public ArrayOfCompetitionRoundGroup Parse(XElement input)
        {
            ArrayOfCompetitionRoundGroup oArrayOfCompetitionRoundGroup = null;
            if (input != null)
            {
                // An empty instance exists from this point, so an element with no
                // CompetitionRoundGroup children still returns a non-null collection.
                oArrayOfCompetitionRoundGroup = new ArrayOfCompetitionRoundGroup();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Exact, case-sensitive local-name match; for example a child named
                        // CompetitionRound would not be taken here.
                        case "CompetitionRoundGroup":
                            oArrayOfCompetitionRoundGroup.Add(_CompetitionRoundGroupParser.Parse(element));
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
            return oArrayOfCompetitionRoundGroup;
        }
    }
}
