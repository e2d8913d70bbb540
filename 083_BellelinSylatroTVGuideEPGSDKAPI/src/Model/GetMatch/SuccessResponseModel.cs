/*
 * Carries the SpecialEventMatch items from a successful GetMatch call. A null sequence throws
 * ArgumentNullException, an empty one is accepted, and the reference is stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch
{
    public class SuccessResponseModel : IResponseModel
    {
        public SuccessResponseModel(IEnumerable<SpecialEventMatch> matchingEvents)
        {
            MatchingEvents = matchingEvents ?? throw new ArgumentNullException(nameof(matchingEvents));
        }

        public IEnumerable<SpecialEventMatch> MatchingEvents { get; }
    }
}
