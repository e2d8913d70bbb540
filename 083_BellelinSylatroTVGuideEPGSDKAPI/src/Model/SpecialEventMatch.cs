/*
 * Immutable match record whose airing, channel and match ids are all strings. The constructor
 * throws ArgumentNullException as soon as it finds a null.
 */
using System;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model
{
    public class SpecialEventMatch
    {
        public SpecialEventMatch(string airingId, string channelId, string matchId)
        {
            AiringId = airingId ?? throw new ArgumentNullException(nameof(airingId));
            // ChannelId is a string here, as in GetMatch.RequestModel, whereas Channel.Id is an
            // int.
            ChannelId = channelId ?? throw new ArgumentNullException(nameof(channelId));
            MatchId = matchId ?? throw new ArgumentNullException(nameof(matchId));
        }

        public string AiringId { get; }
        public string ChannelId { get; }
        public string MatchId { get; }
    }
}
