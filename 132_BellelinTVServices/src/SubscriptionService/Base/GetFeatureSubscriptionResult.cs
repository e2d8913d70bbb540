/*
 * Result with HTTP responses and a virtual settable feature subscription, which derived results
 * may override; it is null until assigned.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.SubscriptionService.Base
{
    public class GetFeatureSubscriptionResult : HttpBaseResult, IGetFeatureSubscriptionResult
    {
        public GetFeatureSubscriptionResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public virtual IFeatureSubscription FeatureSubscription { get; set; }
    }
}
