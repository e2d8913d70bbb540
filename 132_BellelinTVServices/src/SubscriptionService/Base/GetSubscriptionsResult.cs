/*
 * Result with HTTP responses and a virtual settable subscription collection, null until assigned;
 * because it is virtual, derived results may override its storage.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.SubscriptionService.Base
{
    public class GetSubscriptionsResult : HttpBaseResult, IGetSubscriptionsResult
    {
        public GetSubscriptionsResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public virtual ICollection<ISubscription> Subscriptions
        {
            get;
            set;
        }
    }
}
