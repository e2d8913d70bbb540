/*
 * Obsolete internal service shell whose only content is the event-argument type for a completed
 * activation, pairing a request Guid with the typed activation response.
 */
using System;

namespace Bellelin.BTA.Services.EventBased
{
    [Obsolete("2018/09/29: ")]
    internal class ActivationService
    {
        public ActivationService()
        {
        }

        public class ActivateCompletedEventArgs : EventArgs
        {
            public Guid RequestId { get; }
            public BTAHttpResponseActivate Response { get; }

            public ActivateCompletedEventArgs(Guid requestId, Core.HTTP1_1.HttpResponse httpResponse)
            {
                RequestId = requestId;
                // The raw response is wrapped once, at construction.
                Response = new BTAHttpResponseActivate(httpResponse);
            }
        }
    }
}
