using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Class representing the world cup 2018 settings.
    /// </summary>
    public class WorldCup2018
    {
        /// <summary>
        /// Red devils team id.
        /// </summary>
        public virtual int? RedDevilsTeamId { get; set; }

        /// <summary>
        /// Competition ids.
        /// </summary>
        public virtual IEnumerable<int> CompetitionIds { get; set; }

        /// <summary>
        /// Sport id.
        /// </summary>
        public virtual int? SportId { get; set; }

        /// <summary>
        /// Sport sdk service endpoint.
        /// </summary>
        public virtual string SportsSdkServiceEndPoint { get; set; }

        /// <summary>
        /// Image base uri.
        /// </summary>
        public virtual string ImageBaseUri { get; set; }

        /// <summary>
        /// Content cards.
        /// </summary>
        public virtual IEnumerable<WorldCup2018ContentCard> ContentCards { get; set; }
    }

    /// <summary>
    /// Class representing the world cup 2018 content card settings.
    /// </summary>
    public class WorldCup2018ContentCard
    {
        /// <summary>
        /// Is content shown.
        /// </summary>
        public virtual bool IsContentShown { get; set; }

        /// <summary>
        /// Language.
        /// </summary>
        public virtual string Language { get; set; }

        /// <summary>
        /// Live uri.
        /// </summary>
        public virtual string LiveUri { get; set; }

        /// <summary>
        /// Non live uri.
        /// </summary>
        public virtual string NonLiveUri { get; set; }

        /// <summary>
        /// Free data campaign uri.
        /// </summary>
        public virtual string FreeDataCampaignUri { get; set; }
    }
}
