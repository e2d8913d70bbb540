/*
 * Holds one event's sports settings: team, sport and competition ids, a service endpoint, an image
 * base URI and per-language content cards. Every URI is kept as a plain string, not as a Uri.
 */
using Bellelin.Core;
using Bellelin.Core.Parsers.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class WorldCup2018
    {
        public virtual int? RedDevilsTeamId { get; set; }
        /// <summary>
        /// These are typed as IEnumerable, so callers can only enumerate them, and each enumeration
        /// may rerun a lazy source.
        /// </summary>
        public virtual IEnumerable<int> CompetitionIds { get; set; }
        public virtual IEnumerable<WorldCup2018ContentCard> ContentCards { get; set; }
        public virtual int? SportId { get; set; }
        public virtual string SportsSdkServiceEndPoint { get; set; }
        public virtual string ImageBaseUri { get; set; }
    }

    public class WorldCup2018ContentCard
    {
        /// <summary>
        /// This flag is not nullable, so a card built without a value reads as false.
        /// </summary>
        public virtual bool IsContentShown { get; set; }
        public virtual string Language { get; set; }
        public virtual string LiveUri { get; set; }
        public virtual string NonLiveUri { get; set; }
        public virtual string FreeDataCampaignUri { get; set; }
    }
}
