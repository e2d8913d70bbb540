/*
 * One row of a player leaderboard. It holds the player's id, first name, name, image and shirt
 * number, the team's id, French and Dutch names and logo, and the Criterion value the row is
 * ranked by. Criterion is an int here, unlike the double in CompetitionStatisticsTeamCriterion, so
 * a player row can hold only whole numbers.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionStatisticsPlayerCriterion
    {
        #region Member Variables

        public const string PropertyPlayerId = "PlayerId";
        public const string PropertyTeamId = "TeamId";
        public const string PropertyTeamNameInFrench = "TeamNameFR";
        public const string PropertyTeamNameInDutch = "TeamNameNL";
        /// <summary>
        /// TeamLogo and PlayerImage are plain strings taken as sent, and no format is checked.
        /// </summary>
        public const string PropertyTeamLogo = "TeamLogo";
        /// <summary>
        /// The first-name key is spelled Firstname with a lower-case n, while the property is
        /// FirstName. Match the payload through this constant.
        /// </summary>
        public const string PropertyFirstName = "Firstname";
        public const string PropertyName = "Name";
        public const string PropertyPlayerImage = "PlayerImage";
        /// <summary>
        /// The shirt number uses the key NumShirt, the same key CompetitionMatchPlayer uses.
        /// </summary>
        public const string PropertyNumberShirt = "NumShirt";
        public const string PropertyCriterion = "Criterion";

        #endregion

        #region Properties

        #region PlayerId

        [DataMember(Name = "PlayerId")]
        public int PlayerId
        {
            get;
            set;
        }

        #endregion

        #region TeamId

        [DataMember(Name = "TeamId")]
        public int TeamId
        {
            get;
            set;
        }

        #endregion

        #region TeamNameInFrench
        
        [DataMember(Name = "TeamNameFR")]
        public string TeamNameInFrench
        {
            get;
            set;
        }

        #endregion

        #region TeamNameInDutch

        [DataMember(Name = "TeamNameNL")]
        public string TeamNameInDutch
        {
            get;
            set;
        }

        #endregion

        #region TeamLogo

        [DataMember(Name = "TeamLogo")]
        public string TeamLogo
        {
            get;
            set;
        }

        #endregion

        #region FirstName
        
        [DataMember(Name = "Firstname")]
        public string FirstName
        {
            get;
            set;
        }

        #endregion

        #region Name

        [DataMember(Name = "Name")]
        public string Name
        {
            get;
            set;
        }
        
        #endregion

        #region PlayerImage
        
        [DataMember(Name = "PlayerImage")]
        public string PlayerImage
        {
            get;
            set;
        }

        #endregion

        #region NumberShirt

        [DataMember(Name = "NumShirt")]
        public int NumberShirt
        {
            get;
            set;
        }

        #endregion

        #region Criterion

        /// <summary>
        /// What Criterion counts comes from the list the row sits in within CompetitionStatistics.
        /// The same field serves the scorer rankings and the card rankings alike.
        /// </summary>
        [DataMember(Name = "Criterion")]
        public int Criterion
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
