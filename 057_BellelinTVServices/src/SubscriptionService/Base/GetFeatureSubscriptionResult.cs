/*
 * Result holding the HTTP responses and a virtual, settable feature subscription, so subclasses
 * may override how it is stored.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.SubscriptionService.Base
{
    public  class GetFeatureSubscriptionResult : HttpBaseResult, IGetFeatureSubscriptionResult
    {
        public GetFeatureSubscriptionResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {

        }

        public virtual IFeatureSubscription FeatureSubscription { get; set; }
    }
}
