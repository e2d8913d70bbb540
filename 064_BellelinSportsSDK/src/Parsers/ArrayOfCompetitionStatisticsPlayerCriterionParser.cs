/*
 * Builds an ArrayOfCompetitionStatisticsPlayerCriterion from an XML element. Parse goes through
 * the element's direct children in document order and hands each one whose local name is
 * CompetitionStatisticsPlayerCriterion to the injected criterion parser, adding the result. Other
 * children are skipped. The criterion parser is fixed at construction and shared by every call. A
 * null element returns null, and an element with no such children returns an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionStatisticsPlayerCriterion" />.
    /// </summary>
    public class ArrayOfCompetitionStatisticsPlayerCriterionParser : BaseParser, IParser<XElement, ArrayOfCompetitionStatisticsPlayerCriterion>

    {

        private readonly IParser<XElement, CompetitionStatisticsPlayerCriterion> _CompetitionStatisticsPlayerCriterionParser;
    public ArrayOfCompetitionStatisticsPlayerCriterionParser (IParser<XElement, CompetitionStatisticsPlayerCriterion> competitionStatisticsPlayerCriterionParser) 
    {
        // Requiring the criterion parser up front means Parse can call it for every matching child
        // without a null test.
        _CompetitionStatisticsPlayerCriterionParser = competitionStatisticsPlayerCriterionParser ?? throw new ArgumentNullException(nameof(competitionStatisticsPlayerCriterionParser));
    }
    /// <summary>
    ///     Gets the CompetitionStatisticsPlayerCriterion parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionStatisticsPlayerCriterion> CompetitionStatisticsPlayerCriterionParser => _CompetitionStatisticsPlayerCriterionParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionStatisticsPlayerCriterion" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionStatisticsPlayerCriterion" />.</returns>
        public ArrayOfCompetitionStatisticsPlayerCriterion Parse(XElement input)
        {
            // Starts as null so that a missing input element is reported as null rather than as an
            // empty list.
            ArrayOfCompetitionStatisticsPlayerCriterion oArrayOfCompetitionStatisticsPlayerCriterion = null;
            if (input != null)
            {
                oArrayOfCompetitionStatisticsPlayerCriterion = new ArrayOfCompetitionStatisticsPlayerCriterion();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // The name must match exactly, including case; the namespace of the child
                        // is not considered. A child named CompetitionStatisticsTeamCriterion is
                        // skipped here.
                        case "CompetitionStatisticsPlayerCriterion":
                            oArrayOfCompetitionStatisticsPlayerCriterion.Add(_CompetitionStatisticsPlayerCriterionParser.Parse(element));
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
            // An element with no matching children still reaches this point with an empty,
            // non-null collection.
            return oArrayOfCompetitionStatisticsPlayerCriterion;
        }
    }
}
