/*
 * Holds one player's profile as settable properties. These cover nested statistics, position and
 * team objects, plain ids, body and birth data, names, localized country and city, social
 * accounts, a shirt number, a pair of pitch coordinates and a starter flag. Each property takes
 * its wire name from the constant of the same stem, and the class has no logic of its own. TeamId
 * and BirthDate are nullable, so a missing value stays null, while every other int reads 0 and
 * IsStarted reads false when unset.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System;
    using System.Runtime.Serialization;

    public class TeamPlayer
    {
        /// <summary>
        /// Statistics, Position and Team are references to other model objects and stay null until
        /// filled. Team is a TeamV2, not the Team class in this namespace.
        /// </summary>
        [DataMember(Name = PropertyStatistics)]
        public TeamPlayerStats Statistics 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyPosition)]
        public TeamPlayerPosition Position 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyTeam)]
        public TeamV2 Team 
        { 
            get; 
            set;
        }
        
        [DataMember(Name = PropertyId)]
        public int Id 
        { 
            get; 
            set;
        }
        
        /// <summary>
        /// TeamId and PositionId sit beside the Team and Position objects. All four are plain
        /// auto-properties, so setting one never updates another. TeamId is int?, so null means no
        /// team was given, while PositionId is a plain int and reads 0 when absent.
        /// </summary>
        [DataMember(Name = PropertyTeamId)]
        public int? TeamId 
        { 
            get; 
            set; 
        }
        
        [DataMember(Name = PropertyPositionId)]
        public int PositionId 
        { 
            get; 
            set; 
        }
        
        /// <summary>
        /// Height and Weight are ints with no unit stated in this class. A value of 0 may mean
        /// unset or a real zero, and the class can't tell the two apart.
        /// </summary>
        [DataMember(Name = PropertyHeight)]
        public int Height 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyWeight)]
        public int Weight 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyIdalgoId)]
        public int IdalgoId 
        {
            get; 
            set;
        }
        
        /// <summary>
        /// The constant is spelled PropertBirthDate, and its value is Birthdate with a lowercase d.
        /// The serializer matches that value, whatever the property or constant is called.
        /// </summary>
        [DataMember(Name = PropertBirthDate)]
        public DateTime? BirthDate 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyName)]
        public string Name 
        {
            get;
            set; 
        }
        
        [DataMember(Name = PropertyFirstName)]
        public string FirstName 
        { 
            get; 
            set;
        }
        
        [DataMember(Name = PropertyNickName)]
        public string NickName 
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
        
        [DataMember(Name = PropertyCountryInFrench)]
        public string CountryInFrench 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyCountryInDutch)]
        public string CountryInDutch 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyCityInFrench)]
        public string CityInFrench 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyCityInDutch)]
        public string CityInDutch 
        {
            get; 
            set;
        }
        
        /// <summary>
        /// The social account fields and CountryCode are free strings with no format check.
        /// </summary>
        [DataMember(Name = PropertyFacebookAccount)]
        public string FacebookAccount 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyTwitterAccount)]
        public string TwitterAccount 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyCountryCode)]
        public string CountryCode 
        { 
            get;
            set;
        }
        
        /// <summary>
        /// NumberShirt, XPosition and YPosition use the shorter wire names NumShirt, XPos and YPos.
        /// The coordinates are ints, and this class gives no range or origin for them.
        /// </summary>
        [DataMember(Name = PropertyNumberShirt)]
        public int NumberShirt 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyXPosition)]
        public int XPosition 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyYPosition)]
        public int YPosition 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyIsStarted)]
        public bool IsStarted 
        {
            get; 
            set;
        }

        /// <summary>
        /// Changing any value here changes the name read and written for that property; renaming a
        /// property does not.
        /// </summary>
        public const string PropertyStatistics = "Statistics";
        public const string PropertyPosition = "Position";
        public const string PropertyTeam = "Team";
        public const string PropertyId = "Id";
        public const string PropertyTeamId = "TeamId";
        public const string PropertyPositionId = "PositionId";
        public const string PropertyHeight = "Height";
        public const string PropertyWeight = "Weight";
        public const string PropertyIdalgoId = "IdalgoId";
        public const string PropertBirthDate = "Birthdate";
        public const string PropertyName = "Name";
        public const string PropertyFirstName = "FirstName";
        public const string PropertyNickName = "NickName";
        public const string PropertyImage = "Image";
        public const string PropertyCountryInFrench = "CountryFR";
        public const string PropertyCountryInDutch = "CountryNL";
        public const string PropertyCityInFrench = "CityFR";
        public const string PropertyCityInDutch = "CityNL";
        public const string PropertyFacebookAccount = "FacebookAccount";
        public const string PropertyTwitterAccount = "TwitterAccount";
        public const string PropertyCountryCode = "CountryCode";
        public const string PropertyNumberShirt = "NumShirt";
        public const string PropertyXPosition = "XPos";
        public const string PropertyYPosition = "YPos";
        public const string PropertyIsStarted = "IsStarted";
    }
}
