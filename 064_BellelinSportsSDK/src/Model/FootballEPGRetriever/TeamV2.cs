/*
 * Describes a football team as a data contract. DataMember attributes bind each property to the
 * wire name held in its Property constant. The fields cover identifiers, French and Dutch names,
 * stadium, coach, president, country, social accounts and media strings, plus nested objects for
 * standings, competitions, players and the coach. The serializer fills scalar fields and nested
 * objects independently, and the class itself computes nothing.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class TeamV2
    {
        /// <summary>
        /// These constants are the serialized keys, and several differ from their property names.
        /// For example, MaximumStadiumAudience maps to MaxStadiumAudience and NameInFrench maps to
        /// NameFR, so look up payload keys through the constants.
        /// </summary>
        public const string PropertyCompetitionStandings = "CompetitionStandings";
        public const string PropertyId = "Id";
        public const string PropertyFoundationYear = "FoundationYear";
        public const string PropertyMaximumStadiumAudience = "MaxStadiumAudience";
        public const string PropertyIdalgoId = "IdalgoId";
        public const string PropertyNameInFrench = "NameFR";
        public const string PropertyNameInDutch = "NameNL";
        public const string PropertyShortNameInFrench = "ShortNameFR";
        public const string PropertyShortNameInDutch = "ShortNameNL";
        public const string PropertyLongNameInFrench = "LongNameFR";
        public const string PropertyLongNameInDutch = "LongNameNL";
        public const string PropertyWebsite = "Website";
        public const string PropertyStadium = "Stadium";
        public const string PropertyStadiumInFrench = "StadiumFR";
        public const string PropertyStadiumInDutch = "StadiumNL";
        public const string PropertyStadiumPicture = "StadiumPicture";
        public const string PropertyCoachName = "CoachName";
        public const string PropertyCoachFirstName = "CoachFirstName";
        public const string PropertyCoachPicture = "CoachPicture";
        public const string PropertyCoachCountryInFrench = "CoachCountryFR";
        public const string PropertyCoachCountryInDutch = "CoachCountryNL";
        public const string PropertyCoachCountryCode = "CoachCountryCode";
        public const string PropertyPresidentName = "PresidentName";
        public const string PropertyPresidentFirstName = "PresidentFirstName";
        public const string PropertyFacebookAccount = "FacebookAccount";
        public const string PropertyTwitterAccount = "TwitterAccount";
        public const string PropertyCountryCode = "CountryCode";
        public const string PropertyCountryInFrench = "CountryFR";
        public const string PropertyCountryInDutch = "CountryNL";
        public const string PropertyLogo = "Logo";
        public const string PropertyHasVideoContent = "HasVideoContent";
        public const string PropertyCountryFlag = "CountryFlag";
        public const string PropertyCompetitions = "Competitions";
        public const string PropertyPlayers = "Players";
        public const string PropertyTactic = "Tactic";
        public const string PropertyCoach = "Coach";

        /// <summary>
        /// Classement is a nested object read from the CompetitionStandings key, and it stays null
        /// when that key is absent.
        /// </summary>
        [DataMember(Name = PropertyCompetitionStandings)]
        public Classement CompetitionStandings { get; set; }

        /// <summary>
        /// Id is nullable, unlike FoundationYear, MaximumStadiumAudience and IdalgoId, which read
        /// as 0 when missing. A null Id is therefore the only way to tell that no identifier was
        /// sent.
        /// </summary>
        [DataMember(Name = PropertyId)]
        public int? Id { get; set; }

        [DataMember(Name = PropertyFoundationYear)]
        public int FoundationYear { get; set; }

        [DataMember(Name = PropertyMaximumStadiumAudience)]
        public int MaximumStadiumAudience { get; set; }

        [DataMember(Name = PropertyIdalgoId)]
        public int IdalgoId { get; set; }

        /// <summary>
        /// Each name comes in three lengths (plain, short and long), and each length as a separate
        /// French and Dutch string. Nothing falls back from one language or length to another.
        /// </summary>
        [DataMember(Name = PropertyNameInFrench)]
        public string NameInFrench { get; set; }

        [DataMember(Name = PropertyNameInDutch)]
        public string NameInDutch { get; set; }

        [DataMember(Name = PropertyShortNameInFrench)]
        public string ShortNameInFrench { get; set; }

        [DataMember(Name = PropertyShortNameInDutch)]
        public string ShortNameInDutch { get; set; }

        [DataMember(Name = PropertyLongNameInFrench)]
        public string LongNameInFrench { get; set; }

        [DataMember(Name = PropertyLongNameInDutch)]
        public string LongNameInDutch { get; set; }

        [DataMember(Name = PropertyWebsite)]
        public string Website { get; set; }

        /// <summary>
        /// Stadium is read from a different key than StadiumFR and StadiumNL, and the three values
        /// are not kept in step.
        /// </summary>
        [DataMember(Name = PropertyStadium)]
        public string Stadium { get; set; }

        [DataMember(Name = PropertyStadiumInFrench)]
        public string StadiumInFrench { get; set; }

        [DataMember(Name = PropertyStadiumInDutch)]
        public string StadiumInDutch { get; set; }

        [DataMember(Name = PropertyStadiumPicture)]
        public string StadiumPicture { get; set; }

        /// <summary>
        /// The coach appears twice: as flat strings here and as the nested Coach object at the end.
        /// The two come from different keys and are not reconciled.
        /// </summary>
        [DataMember(Name = PropertyCoachName)]
        public string CoachName { get; set; }

        [DataMember(Name = PropertyCoachFirstName)]
        public string CoachFirstName { get; set; }

        [DataMember(Name = PropertyCoachPicture)]
        public string CoachPicture { get; set; }

        [DataMember(Name = PropertyCoachCountryInFrench)]
        public string CoachCountryInFrench { get; set; }

        [DataMember(Name = PropertyCoachCountryInDutch)]
        public string CoachCountryInDutch { get; set; }

        [DataMember(Name = PropertyCoachCountryCode)]
        public string CoachCountryCode { get; set; }

        [DataMember(Name = PropertyPresidentName)]
        public string PresidentName { get; set; }

        [DataMember(Name = PropertyPresidentFirstName)]
        public string PresidentFirstName { get; set; }

        [DataMember(Name = PropertyFacebookAccount)]
        public string FacebookAccount { get; set; }

        [DataMember(Name = PropertyTwitterAccount)]
        public string TwitterAccount { get; set; }

        /// <summary>
        /// CountryCode and the coach's CoachCountryCode are separate strings, as are the French and
        /// Dutch country names for the team and for the coach.
        /// </summary>
        [DataMember(Name = PropertyCountryCode)]
        public string CountryCode { get; set; }

        [DataMember(Name = PropertyCountryInFrench)]
        public string CountryInFrench { get; set; }

        [DataMember(Name = PropertyCountryInDutch)]
        public string CountryInDutch { get; set; }

        [DataMember(Name = PropertyLogo)]
        public string Logo { get; set; }

        /// <summary>
        /// HasVideoContent is a nullable bool with three states: true, false, and null when the key
        /// is missing.
        /// </summary>
        [DataMember(Name = PropertyHasVideoContent)]
        public bool? HasVideoContent { get; set; }

        [DataMember(Name = PropertyCountryFlag)]
        public string CountryFlag { get; set; }

        /// <summary>
        /// Competitions and Players use the collection types ArrayOfCompetition and
        /// ArrayOfTeamPlayer, and either stays null when its key is absent.
        /// </summary>
        [DataMember(Name = PropertyCompetitions)]
        public ArrayOfCompetition Competitions { get; set; }

        [DataMember(Name = PropertyPlayers)]
        public ArrayOfTeamPlayer Players { get; set; }

        [DataMember(Name = PropertyTactic)]
        public string Tactic { get; set; }

        [DataMember(Name = PropertyCoach)]
        public Coach Coach { get; set; }
    }
}
