/*
 * Builds a TeamV2 team profile from XML, copying scalar fields directly and handing four nested
 * elements to injected parsers for standings, competitions, players and coach. Two constructors
 * exist: the longer one chains to the shorter so every parser argument is checked for null. The
 * shorter one leaves the competition and player parsers unset until their public properties are
 * assigned. Parse reads direct children by local name in document order, with later duplicates
 * overwriting earlier ones. Integers and the video flag are parsed strictly, so bad text throws
 * and no partial team is returned.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    public class TeamV2Parser : BaseParser, IParser<XElement, TeamV2>
    {
        /// <summary>
        /// Handles the CompetitionStandings child and is fixed for the object's life.
        /// </summary>
        private readonly IParser<XElement, Classement> _ClassementParser;

        /// <summary>
        /// Not readonly because the public ArrayOfCompetitionParser setter can replace it after
        /// construction.
        /// </summary>
        private IParser<XElement, ArrayOfCompetition> _ArrayOfCompetitionParser;

        private IParser<XElement, ArrayOfTeamPlayer> _ArrayOfTeamPlayerParser;

        private readonly IParser<XElement, Coach> _CoachParser;

        /// <summary>
        /// The chained call runs first, so a null classement or coach parser throws before the two
        /// array parsers are checked.
        /// </summary>
        public TeamV2Parser(IParser<XElement, Classement> classementParser, IParser<XElement, ArrayOfCompetition> arrayOfCompetitionParser, IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser, IParser<XElement, Coach> coachParser) : this(classementParser, coachParser)
        {
            _ArrayOfCompetitionParser = arrayOfCompetitionParser ?? throw new System.ArgumentNullException("arrayOfCompetitionParser");
            _ArrayOfTeamPlayerParser = arrayOfTeamPlayerParser ?? throw new System.ArgumentNullException("arrayOfTeamPlayerParser");
        }

        /// <summary>
        /// With this constructor alone the competition and player parsers stay null, so they must
        /// be set through their properties before parsing input containing Competitions or Players,
        /// or Parse dereferences null there.
        /// </summary>
        public TeamV2Parser(IParser<XElement, Classement> classementParser, IParser<XElement, Coach> coachParser)
        {
            _ClassementParser = classementParser ?? throw new System.ArgumentNullException("classementParser");
            _CoachParser = coachParser ?? throw new System.ArgumentNullException("coachParser");
        }

        /// <summary>
        /// The setter writes the same field Parse reads, so a replacement takes effect on the next
        /// Parse call; a null value is stored without a check.
        /// </summary>
        public virtual IParser<XElement, ArrayOfCompetition> ArrayOfCompetitionParser { get => _ArrayOfCompetitionParser; set => _ArrayOfCompetitionParser = value; }

        public virtual IParser<XElement, ArrayOfTeamPlayer> ArrayOfTeamPlayerParser { get => _ArrayOfTeamPlayerParser; set => _ArrayOfTeamPlayerParser = value; }

        /// <summary>
        /// Returns the classement parser given to the constructor; no setter exists, so it cannot
        /// be swapped after construction.
        /// </summary>
        protected virtual IParser<XElement, Classement> ClassementParser
        {
            get => _ClassementParser;
        }
       
        protected virtual IParser<XElement, Coach> CoachParser
        {
            get => _CoachParser;
        }

        /// <summary>
        /// Null input gives null; any other element yields a new TeamV2, even with no matching
        /// children.
        /// </summary>
        public TeamV2 Parse(XElement input)
        {
            TeamV2 output = null;

            if (input != null)
            {
                output = new TeamV2();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        // The whole child element, not its text, is passed to the injected parser,
                        // which receives the CompetitionStandings node itself.
                        case "CompetitionStandings":
                            output.CompetitionStandings = _ClassementParser.Parse(element);
                            break;
                        case "Id":
                            // Required integer: an empty element throws FormatException, and a
                            // value beyond the Int32 range throws OverflowException.
                            output.Id = System.Int32.Parse(element.Value);
                            break;
                        case "FoundationYear":
                            output.FoundationYear = System.Int32.Parse(element.Value);
                            break;
                        case "MaxStadiumAudience":
                            // The element name is abbreviated ("Max") while the property is
                            // spelled out, so a rename must keep this pairing.
                            output.MaximumStadiumAudience = System.Int32.Parse(element.Value);
                            break;
                        case "IdalgoId":
                            output.IdalgoId = System.Int32.Parse(element.Value);
                            break;
                        case "NameFR":
                            output.NameInFrench = element.Value;
                            break;
                        case "NameNL":
                            output.NameInDutch = element.Value;
                            break;
                        case "ShortNameFR":
                            output.ShortNameInFrench = element.Value;
                            break;
                        case "ShortNameNL":
                            output.ShortNameInDutch = element.Value;
                            break;
                        case "LongNameFR":
                            output.LongNameInFrench = element.Value;
                            break;
                        case "LongNameNL":
                            output.LongNameInDutch = element.Value;
                            break;
                        case "Website":
                            output.Website = element.Value;
                            break;
                        case "Stadium":
                            output.Stadium = element.Value;
                            break;
                        case "StadiumFR":
                            output.StadiumInFrench = element.Value;
                            break;
                        case "StadiumNL":
                            output.StadiumInDutch = element.Value;
                            break;
                        case "StadiumPicture":
                            output.StadiumPicture = element.Value;
                            break;
                        // The coach's details arrive both as these flat text fields and,
                        // separately, as a nested Coach element; each source fills its own
                        // properties and neither overwrites the other.
                        case "CoachName":
                            output.CoachName = element.Value;
                            break;
                        case "CoachFirstName":
                            output.CoachFirstName = element.Value;
                            break;
                        case "CoachPicture":
                            output.CoachPicture = element.Value;
                            break;
                        case "CoachCountryFR":
                            output.CoachCountryInFrench = element.Value;
                            break;
                        case "CoachCountryNL":
                            output.CoachCountryInDutch = element.Value;
                            break;
                        case "CoachCountryCode":
                            output.CoachCountryCode = element.Value;
                            break;
                        case "PresidentName":
                            output.PresidentName = element.Value;
                            break;
                        case "PresidentFirstName":
                            output.PresidentFirstName = element.Value;
                            break;
                        case "FacebookAccount":
                            output.FacebookAccount = element.Value;
                            break;
                        case "TwitterAccount":
                            output.TwitterAccount = element.Value;
                            break;
                        case "CountryCode":
                            output.CountryCode = element.Value;
                            break;
                        case "CountryFR":
                            output.CountryInFrench = element.Value;
                            break;
                        case "CountryNL":
                            output.CountryInDutch = element.Value;
                            break;
                        case "Logo":
                            output.Logo = element.Value;
                            break;
                        case "HasVideoContent":
                            TeamV2 team = output;
                            bool? hasVideoContent;
                            // An empty element gives null; otherwise bool.Parse accepts "true" or
                            // "false" in any letter case with surrounding whitespace, so "True"
                            // gives true and "1" throws FormatException.
                            if (!string.IsNullOrEmpty(element.Value))
                            {
                                hasVideoContent = bool.Parse(element.Value);
                            }
                            else
                            {
                                bool? noValue = null;
                                hasVideoContent = noValue;
                            }
                            team.HasVideoContent = hasVideoContent;
                            break;
                        case "CountryFlag":
                            output.CountryFlag = element.Value;
                            break;
                        case "Competitions":
                            // Uses whichever competition parser the field holds at call time,
                            // which may have been replaced through the public property.
                            output.Competitions = _ArrayOfCompetitionParser.Parse(element);
                            break;
                        case "Players":
                            output.Players = _ArrayOfTeamPlayerParser.Parse(element);
                            break;
                        case "Tactic":
                            output.Tactic = element.Value;
                            break;
                        case "Coach":
                            // The nested Coach element is parsed into its own object, apart from
                            // the flat Coach* text fields read above.
                            output.Coach = _CoachParser.Parse(element);
                            break;
                    }
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    switch (attribute.Name.LocalName)
                    {
                    }
                }
            }

            return output;
        }
    }
}
