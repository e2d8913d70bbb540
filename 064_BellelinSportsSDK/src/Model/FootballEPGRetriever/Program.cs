/*
 * Holds one broadcast-guide entry as a flat set of settable properties that a data-contract style
 * serializer can fill or write. Each property carries a DataMember attribute whose Name is the
 * public constant with the same stem at the bottom of the class, so each wire name is defined in
 * one place. Most text comes in a Dutch and a French variant, with wire names ending in NL and FR.
 * The class has no logic: nothing checks, links or derives any value, and Type, LinkedSchedule and
 * MatchVideo simply point to other model objects.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class Program
    {
        /// <summary>
        /// The property is named StadiumInDutch, but its value is read and written as StadiumNL.
        /// Renaming the property leaves the wire name alone, while editing the constant changes the
        /// name the serializer reads and writes.
        /// </summary>
        [DataMember(Name = PropertyStadiumInDutch)]
        public string StadiumInDutch 
        { 
            get; 
            set; 
        }

        [DataMember(Name = PropertyStadiumInFrench)]
        public string StadiumInFrench 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// The team properties put the side first and the language last. Their wire names put Team
        /// first, then the side, then the language, so AwayTeamInDutch maps to TeamAwayNL.
        /// </summary>
        [DataMember(Name = PropertyAwayTeamInDutch)]
        public string AwayTeamInDutch 
        { 
            get; 
            set; 
        }

        [DataMember(Name = PropertyAwayTeamInFrench)]
        public string AwayTeamInFrench 
        { 
            get; 
            set; 
        }

        [DataMember(Name = PropertyHomeTeamInDutch)]
        public string HomeTeamInDutch 
        { 
            get; 
            set; 
        }

        [DataMember(Name = PropertyHomeTeamInFrench)]
        public string HomeTeamInFrench 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Category and Referee are single strings with no language variant. Referee here is plain
        /// text, not the Referee model class.
        /// </summary>
        [DataMember(Name = PropertyCategory)]
        public string Category 
        { 
            get; 
            set; 
        }

        [DataMember(Name = PropertyReferee)]
        public string Referee 
        { 
            get; 
            set; 
        }

        [DataMember(Name = PropertyConsultantInDutch)]
        public string ConsultantInDutch 
        { 
            get; 
            set; 
        }

        [DataMember(Name = PropertyConsultantInFrench)]
        public string ConsultantInFrench 
        { 
            get;
            set; 
        }

        [DataMember(Name = PropertyCommentatorInDutch)]
        public string CommentatorInDutch 
        { 
            get; 
            set; 
        }

        [DataMember(Name = PropertyCommentatorInFrench)]
        public string CommentatorInFrench 
        {
            get; 
            set; 
        }

        /// <summary>
        /// Duration is a bare int with no unit stated. Like every int, double and bool in this
        /// class, it reads 0, 0.0 or false when never set, which can't be told apart from a real
        /// zero.
        /// </summary>
        [DataMember(Name = PropertyDuration)]
        public int Duration 
        { 
            get; 
            set;
        }

        [DataMember(Name = PropertyImage)]
        public string Image 
        {
            get;
            set; 
        }

        [DataMember(Name = PropertyPlayDay)]
        public int PlayDay 
        {
            get;
            set;
        }

        /// <summary>
        /// Price and HDPrice are both doubles. HDPrice is written under the name PriceHD, with the
        /// two words swapped.
        /// </summary>
        [DataMember(Name = PropertyPrice)]
        public double Price 
        {
            get; 
            set;
        }

        [DataMember(Name = PropertyHDPrice)]
        public double HDPrice 
        { 
            get;
            set; 
        }

        [DataMember(Name = PropertyStartAfter)]
        public int StartAfter 
        {
            get; 
            set;
        }

        /// <summary>
        /// Preceding text, description, long description and title each come as an NL and FR pair.
        /// No property reads another, so picking a language or falling back to the other is left to
        /// the caller.
        /// </summary>
        [DataMember(Name = PropertyPrecedingTextInDutch)]
        public string PrecedingTextInDutch 
        {
            get;
            set;
        }

        [DataMember(Name = PropertyPrecedingTextInFrench)]
        public string PrecedingTextInFrench 
        {
            get; 
            set;
        }

        [DataMember(Name = PropertyDescriptionInDutch)]
        public string DescriptionInDutch 
        {
            get;
            set;
        }

        [DataMember(Name = PropertyDescriptionInFrench)]
        public string DescriptionInFrench 
        { 
            get;
            set; 
        }

        [DataMember(Name = PropertyLongDescriptionInDutch)]
        public string LongDescriptionInDutch 
        {
            get;
            set; 
        }

        [DataMember(Name = PropertyLongDescriptionInFrench)]
        public string LongDescriptionInFrench 
        {
            get;
            set;
        }

        /// <summary>
        /// Team is an int here, not a Team object, so it holds only a number. Nothing in this class
        /// links it to the Team class.
        /// </summary>
        [DataMember(Name = PropertyTeam)]
        public int Team 
        {
            get;
            set;
        }

        [DataMember(Name = PropertyTitleInDutch)]
        public string TitleInDutch 
        { 
            get; 
            set;
        }

        [DataMember(Name = PropertyTitleInFrench)]
        public string TitleInFrench 
        {
            get;
            set; 
        }

        /// <summary>
        /// Id is an int. CompetitionMatchId further down is a separate key held as a string.
        /// </summary>
        [DataMember(Name = PropertyId)]
        public int Id 
        {
            get;
            set; 
        }

        /// <summary>
        /// Code can only assign one of the four static ProgramType instances, or null, because the
        /// ProgramType constructor is private.
        /// </summary>
        [DataMember(Name = PropertyType)]
        public ProgramType Type 
        {
            get;
            set; 
        }

        /// <summary>
        /// LinkedSchedule is a reference to another model object and stays null until set, so
        /// readers should check it before use.
        /// </summary>
        [DataMember(Name = PropertyLinkedSchedule)]
        public ArrayOfSchedule LinkedSchedule 
        {
            get;
            set; 
        }

        /// <summary>
        /// Most boolean flags drop the Is prefix on the wire: IsPromotion becomes Promotion,
        /// IsHighlighted becomes Highlighted and IsLive becomes Live. IsWebBroadcasted becomes
        /// WebBroadCasted with a capital C, while IsVideo keeps its prefix.
        /// </summary>
        [DataMember(Name = PropertyIsPromotion)]
        public bool IsPromotion 
        {
            get; 
            set;
        }

        [DataMember(Name = PropertyIsWebBroadcasted)]
        public bool IsWebBroadcasted 
        { 
            get;
            set; 
        }

        [DataMember(Name = PropertyIsVideo)]
        public bool IsVideo 
        {
            get; 
            set;
        }

        [DataMember(Name = PropertyScore)]
        public string Score 
        { 
            get;
            set; 
        }

        [DataMember(Name = PropertyMatchVideo)]
        public Video MatchVideo 
        {
            get; 
            set; 
        }

        [DataMember(Name = PropertySportId)]
        public int SportId 
        {
            get;
            set;
        }

        /// <summary>
        /// CompetitionMatchId is held as a string here, while PronosticResult maps the same wire
        /// name to an int, so matching the two requires a conversion.
        /// </summary>
        [DataMember(Name = PropertyCompetitionMatchId)]
        public string CompetitionMatchId 
        { 
            get;
            set; 
        }

        [DataMember(Name = PropertyIsHighlighted)]
        public bool IsHighlighted 
        {
            get; 
            set;
        }

        [DataMember(Name = PropertyIsLive)]
        public bool IsLive 
        {
            get; 
            set;
        }

        /// <summary>
        /// The three UGCS strings use the same name on the property and on the wire, including
        /// UGCSCaterogy exactly as written. Changing the constant changes the name the serializer
        /// reads and writes.
        /// </summary>
        [DataMember(Name = PropertyUGCSCaterogy)]
        public string UGCSCaterogy 
        {
            get; 
            set; 
        }

        [DataMember(Name = PropertyUGCSType)]
        public string UGCSType 
        {
            get; 
            set; 
        }

        [DataMember(Name = PropertyUGCSContent)]
        public string UGCSContent 
        {
            get; 
            set;
        }

        /// <summary>
        /// The names are const because attribute arguments must be compile-time constants. Being
        /// public const, their values are also copied into any other assembly that uses them, so
        /// those assemblies need rebuilding after a change.
        /// </summary>
        public const string PropertyStadiumInDutch = "StadiumNL";
        public const string PropertyStadiumInFrench = "StadiumFR";
        public const string PropertyAwayTeamInDutch = "TeamAwayNL";
        public const string PropertyAwayTeamInFrench = "TeamAwayFR";
        public const string PropertyHomeTeamInDutch = "TeamHomeNL";
        public const string PropertyHomeTeamInFrench = "TeamHomeFR";
        public const string PropertyCategory = "Category";
        public const string PropertyReferee = "Referee";
        public const string PropertyConsultantInDutch = "ConsultantNL";
        public const string PropertyConsultantInFrench = "ConsultantFR";
        public const string PropertyCommentatorInDutch = "CommentatorNL";
        public const string PropertyCommentatorInFrench = "CommentatorFR";
        public const string PropertyDuration = "Duration";
        public const string PropertyImage = "Image";
        public const string PropertyPlayDay = "PlayDay";
        public const string PropertyPrice = "Price";
        public const string PropertyHDPrice = "PriceHD";
        public const string PropertyStartAfter = "StartAfter";
        public const string PropertyPrecedingTextInDutch = "PrecedingTextNL";
        public const string PropertyPrecedingTextInFrench = "PrecedingTextFR";
        public const string PropertyDescriptionInDutch = "DescriptionNL";
        public const string PropertyDescriptionInFrench = "DescriptionFR";
        public const string PropertyLongDescriptionInDutch = "LongDescriptionNL";
        public const string PropertyLongDescriptionInFrench = "LongDescriptionFR";
        public const string PropertyTeam = "Team";
        public const string PropertyTitleInDutch = "TitleNL";
        public const string PropertyTitleInFrench = "TitleFR";
        public const string PropertyId = "Id";
        public const string PropertyType = "Type";
        public const string PropertyLinkedSchedule = "LinkedSchedule";
        public const string PropertyIsPromotion = "Promotion";
        public const string PropertyIsWebBroadcasted = "WebBroadCasted";
        public const string PropertyIsVideo = "IsVideo";
        public const string PropertyScore = "Score";
        public const string PropertyMatchVideo = "MatchVideo";
        public const string PropertySportId = "SportId";
        public const string PropertyCompetitionMatchId = "CompetitionMatchId";
        public const string PropertyIsHighlighted = "Highlighted";
        public const string PropertyIsLive = "Live";
        public const string PropertyUGCSCaterogy = "UGCSCaterogy";
        public const string PropertyUGCSType = "UGCSType";
        public const string PropertyUGCSContent = "UGCSContent";
    }
}
