/*
 * Carries the events from a successful GetEvent call. A null sequence throws, an empty one is
 * accepted, and the reference is kept without copying.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent
{
    public class SuccessResponseModel : IResponseModel
    {
        public SuccessResponseModel(IEnumerable<Event> matchingEvents)
        {
            MatchingEvents = matchingEvents ?? throw new ArgumentNullException(nameof(matchingEvents));
        }

        public IEnumerable<Event> MatchingEvents { get; }
    }
}
