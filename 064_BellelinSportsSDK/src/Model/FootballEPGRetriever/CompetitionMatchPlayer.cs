/*
 * Places one player on one match's team sheet. It holds the team and match ids, the team-player
 * id, shirt number, position id, a Type string, whether the player started, an x/y position, and a
 * nested TeamPlayer with the player's own details. Each DataMember name is the payload key and is
 * repeated in the matching constant. Some keys start in lower case (isStarted, xPos, yPos) and
 * must be matched with that case.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionMatchPlayer
    {
        #region Member Variables

        public const string PropertyTeamId = "TeamId";
        public const string PropertyCompetitionMatchId = "CompetitionMatchId";
        public const string PropertyTeamPlayerId = "TeamPlayerId";
        /// <summary>
        /// The shirt number arrives under the key NumShirt, not NumberShirt.
        /// </summary>
        public const string PropertyNumberShirt = "NumShirt";
        public const string PropertyPositionId = "PositionId";
        public const string PropertyType = "Type";
        public const string PropertyIsStarted = "isStarted";
        public const string PropertyXPos = "xPos";
        public const string PropertyYPos = "yPos";
        public const string PropertyPlayer = "Player";

        #endregion

        #region Properties

        #region TeamId

        [DataMember(Name = "TeamId")]
        public int TeamId
        {
            get;
            set;
        }

        #endregion

        #region CompetitionMatchId

        [DataMember(Name = "CompetitionMatchId")]
        public int CompetitionMatchId
        {
            get;
            set;
        }

        #endregion

        #region TeamPlayerId

        [DataMember(Name = "TeamPlayerId")]
        public int TeamPlayerId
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

        #region PositionId

        [DataMember(Name = "PositionId")]
        public int PositionId
        {
            get;
            set;
        }

        #endregion

        #region Type

        [DataMember(Name = "Type")]
        public string Type
        {
            get;
            set;
        }

        #endregion

        #region IsStarted

        /// <summary>
        /// A plain bool, so an absent isStarted reads false, the same as a player who did not
        /// start.
        /// </summary>
        [DataMember(Name = "isStarted")]
        public bool IsStarted
        {
            get;
            set;
        }

        #endregion

        #region XPos

        /// <summary>
        /// XPos and YPos are integer coordinates taken as sent. This class applies no range or
        /// scale to them.
        /// </summary>
        [DataMember(Name = "xPos")]
        public int XPos
        {
            get;
            set;
        }

        #endregion

        #region YPos

        [DataMember(Name = "yPos")]
        public int YPos
        {
            get;
            set;
        }

        #endregion

        #region Player

        /// <summary>
        /// A nested object under the Player key that holds the player's details as a TeamPlayer.
        /// </summary>
        [DataMember(Name = "Player")]
        public TeamPlayer Player
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
