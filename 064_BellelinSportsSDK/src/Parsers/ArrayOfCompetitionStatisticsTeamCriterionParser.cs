/*
 * Converts an XML element into an ArrayOfCompetitionStatisticsTeamCriterion. Each direct child
 * whose local name is CompetitionStatisticsTeamCriterion is passed to the injected criterion
 * parser, in document order, and its result is added to the collection. Children with other names
 * are ignored. The criterion parser arrives through the constructor and is reused across calls. A
 * null input returns null; an element without matching children returns an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionStatisticsTeamCriterion" />.
    /// </summary>
    public class ArrayOfCompetitionStatisticsTeamCriterionParser : BaseParser, IParser<XElement, ArrayOfCompetitionStatisticsTeamCriterion>

    {

        private readonly IParser<XElement, CompetitionStatisticsTeamCriterion> _CompetitionStatisticsTeamCriterionParser;
    public ArrayOfCompetitionStatisticsTeamCriterionParser (IParser<XElement, CompetitionStatisticsTeamCriterion> competitionStatisticsTeamCriterionParser) 
    {
        // A null criterion parser is rejected with ArgumentNullException at construction time.
        _CompetitionStatisticsTeamCriterionParser = competitionStatisticsTeamCriterionParser ?? throw new ArgumentNullException(nameof(competitionStatisticsTeamCriterionParser));
    }
    /// <summary>
    ///     Gets the CompetitionStatisticsTeamCriterion parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionStatisticsTeamCriterion> CompetitionStatisticsTeamCriterionParser => _CompetitionStatisticsTeamCriterionParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionStatisticsTeamCriterion" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionStatisticsTeamCriterion" />.</returns>
        public ArrayOfCompetitionStatisticsTeamCriterion Parse(XElement input)
        {
            ArrayOfCompetitionStatisticsTeamCriterion oArrayOfCompetitionStatisticsTeamCriterion = null;
            if (input != null)
            {
                // Created only when input is non-null, which is what separates a null result from
                // an empty one.
                oArrayOfCompetitionStatisticsTeamCriterion = new ArrayOfCompetitionStatisticsTeamCriterion();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Exact, case-sensitive local-name match; a
                        // CompetitionStatisticsPlayerCriterion child would not be parsed here.
                        case "CompetitionStatisticsTeamCriterion":
                            oArrayOfCompetitionStatisticsTeamCriterion.Add(_CompetitionStatisticsTeamCriterionParser.Parse(element));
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
            return oArrayOfCompetitionStatisticsTeamCriterion;
        }
    }
}
