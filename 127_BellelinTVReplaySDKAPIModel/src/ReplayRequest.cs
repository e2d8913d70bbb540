/*
 * Carries what is needed to ask for a replay: the account, the airing, the requested video quality
 * and the playout details.
 */
using System;
namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class ReplayRequest
    {
        /// <summary>
        /// Each of the four arguments is required; the first null one, in parameter order, raises
        /// ArgumentNullException naming it.
        /// </summary>
        public ReplayRequest(AccountId accountId, AiringId airingId, VideoQuality videoQuality, Playout playout)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            AiringId = airingId ?? throw new ArgumentNullException(nameof(airingId));
            VideoQuality = videoQuality ?? throw new ArgumentNullException(nameof(videoQuality));
            Playout = playout ?? throw new ArgumentNullException(nameof(playout));
        }

        public virtual Playout Playout { get; }
        public virtual VideoQuality VideoQuality { get; }
        public virtual AiringId AiringId { get; }
        public virtual AccountId AccountId { get; }
    }
}
