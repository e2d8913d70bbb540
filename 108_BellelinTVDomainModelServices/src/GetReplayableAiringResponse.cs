/*
 * Result of a replayable-airing lookup, holding the found airing and the airings skipped; the
 * error constructor passes the error to DomainModelResult and leaves both properties null.
 */
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
namespace Bellelin.TV.DomainModelServices
{
    internal class GetReplayableAiringResponse : DomainModelResult, IGetReplayableAiringResponse
    {
        public GetReplayableAiringResponse()
        {
        }
        public GetReplayableAiringResponse(Error error) : base(error)
        {
        }
        public IAiring ReplayableAiring
        {
            get; set;
        }
        public ICollection<IAiring> SkippedAirings
        {
            get; set;
        }
    }
}
