/*
 * Result holding the HTTP responses and a virtual, settable subscription collection that stays
 * null until assigned or overridden.
 */
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.SubscriptionService.Base
{
    public  class GetSubscriptionsResult : HttpBaseResult, IGetSubscriptionsResult
    {
        public GetSubscriptionsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {

        }

        public virtual  ICollection<ISubscription> Subscriptions { get; set; }
    }
}
