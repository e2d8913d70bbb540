/*
 * Produces an ArrayOfCompetitionMatchSchedule from an XML element. Each direct child whose local
 * name is CompetitionMatchSchedule is passed to the injected schedule parser, and the result is
 * added in the order the children appear. Children with other names are ignored. The schedule
 * parser comes in through the constructor and is reused for every element and every call. Passing
 * null returns null, and an element without schedule children returns an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionMatchSchedule" />.
    /// </summary>
    public class ArrayOfCompetitionMatchScheduleParser : BaseParser, IParser<XElement, ArrayOfCompetitionMatchSchedule>

    {

        private readonly IParser<XElement, CompetitionMatchSchedule> _CompetitionMatchScheduleParser;
    public ArrayOfCompetitionMatchScheduleParser (IParser<XElement, CompetitionMatchSchedule> competitionMatchScheduleParser) 
    {
        // Construction fails with ArgumentNullException if no schedule parser is given, which
        // keeps the calls in Parse free of null checks.
        _CompetitionMatchScheduleParser = competitionMatchScheduleParser ?? throw new ArgumentNullException(nameof(competitionMatchScheduleParser));
    }
    /// <summary>
    ///     Gets the CompetitionMatchSchedule parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionMatchSchedule> CompetitionMatchScheduleParser => _CompetitionMatchScheduleParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionMatchSchedule" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionMatchSchedule" />.</returns>
        public ArrayOfCompetitionMatchSchedule Parse(XElement input)
        {
            // Left null when input is null, so a missing element surfaces as null rather than as
            // an empty schedule list.
            ArrayOfCompetitionMatchSchedule oArrayOfCompetitionMatchSchedule = null;
            if (input != null)
            {
                oArrayOfCompetitionMatchSchedule = new ArrayOfCompetitionMatchSchedule();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Only children whose local name equals CompetitionMatchSchedule exactly,
                        // including case, are parsed; the namespace is not checked.
                        case "CompetitionMatchSchedule":
                            oArrayOfCompetitionMatchSchedule.Add(_CompetitionMatchScheduleParser.Parse(element));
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
            return oArrayOfCompetitionMatchSchedule;
        }
    }
}
