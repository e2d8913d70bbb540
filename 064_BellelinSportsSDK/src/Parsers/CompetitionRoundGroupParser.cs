/*
 * Converts a group element into a CompetitionRoundGroup. Match days and team standings are
 * delegated to two injected array parsers, and ids and the French and Dutch group names are read
 * directly. Both dependencies are required at construction and cannot be replaced afterwards, so
 * any instance can parse every recognised child.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Parsers;
    using Model.FootballEPGRetriever;

    public class CompetitionRoundGroupParser : BaseParser, IParser<XElement, CompetitionRoundGroup>
    {
        private readonly IParser<XElement, ArrayOfCompetitionMatchDay> _ArrayOfCompetitionMatchDayParser;
        protected virtual IParser<XElement, ArrayOfCompetitionMatchDay> ArrayOfCompetitionMatchDayParser 
        {
            get { return _ArrayOfCompetitionMatchDayParser; }
        }

        /// <summary>
        /// Fills TeamStandings; the standings element is parsed as a team array.
        /// </summary>
        private readonly IParser<XElement, ArrayOfTeamV2> _ArrayOfTeamV2Parser;
        protected virtual IParser<XElement, ArrayOfTeamV2> ArrayOfTeamV2Parser 
        {
            get { return _ArrayOfTeamV2Parser; }
        }

        /// <summary>
        /// Checks the match-day parser first, then the team parser. The first null throws
        /// ArgumentNullException with that parameter's name.
        /// </summary>
        public CompetitionRoundGroupParser(IParser<XElement, ArrayOfCompetitionMatchDay> arrayOfCompetitionMatchDayParser, IParser<XElement, ArrayOfTeamV2> arrayOfTeamV2Parser)
        {
            if (arrayOfCompetitionMatchDayParser == null)
            {
                throw new ArgumentNullException("arrayOfCompetitionMatchDayParser");
            }

            _ArrayOfCompetitionMatchDayParser = arrayOfCompetitionMatchDayParser;

            if (arrayOfTeamV2Parser == null)
            {
                throw new ArgumentNullException("arrayOfTeamV2Parser");
            }

            _ArrayOfTeamV2Parser = arrayOfTeamV2Parser;
        }

        /// <summary>
        /// Returns null for null input. Otherwise it builds a new group from direct children only:
        /// unknown names are ignored, duplicates overwrite, and missing children leave defaults.
        /// </summary>
        public CompetitionRoundGroup Parse(XElement input)
        {
            CompetitionRoundGroup result = null;

            if (input != null)
            {
                result = new CompetitionRoundGroup();

                XElement[] arrayOfElement = input.Elements().ToArray();

                foreach (XElement element in arrayOfElement)
                {
                    switch (element.Name.LocalName)
                    {
                        case "MatchDays":
                            // Whole child elements are passed to the array parsers, not their
                            // text, so the nested items are read there.
                            result.MatchDays = _ArrayOfCompetitionMatchDayParser.Parse(element);
                            break;
                        case "TeamStandings":
                            result.TeamStandings = _ArrayOfTeamV2Parser.Parse(element);
                            break;
                        case "Id":
                            // The three id children must hold integer text within the Int32 range.
                            // An empty element throws FormatException and no group is returned.
                            result.Id = int.Parse(element.Value);
                            break;
                        case "CompetitionRoundId":
                            result.CompetitionRoundId = int.Parse(element.Value);
                            break;
                        case "IdalgoId":
                            result.IdalgoId = int.Parse(element.Value);
                            break;
                        case "GroupNameFR":
                            // Group names are kept as raw text in separate French and Dutch
                            // properties; when one is missing, it does not fall back to the other.
                            result.GroupNameInFrench = element.Value;
                            break;
                        case "GroupNameNL":
                            result.GroupNameInDutch = element.Value;
                            break;
                    }
                }

                XAttribute[] arrayOfAttribute = input.Attributes().ToArray();

                foreach (XAttribute attribute in arrayOfAttribute)
                {
                    switch (attribute.Name.LocalName)
                    {
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
