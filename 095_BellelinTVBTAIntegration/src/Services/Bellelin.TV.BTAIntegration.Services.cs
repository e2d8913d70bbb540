/*
 * Turns a BTA account-info result into the TV subscription-service result. The wrapped HTTP
 * response goes to the base class and the BTA error is converted first. Subscriptions are
 * converted from the account info only when that conversion yields no error.
 */
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.SubscriptionService.Base;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetSubscriptionsResult : Bellelin.TV.Services.SubscriptionService.Base.GetSubscriptionsResult
    {
        protected internal GetSubscriptionsResult(GetAccountInfoResult result) : base(new HttpResponse[1] { result.Response.HttpResponse })
        {
            if (result is null) throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);

            // Subscriptions stays unset when the converted error is non-null, so callers should
            // check Error before reading it.
            if (Error is null)
            {
                Subscriptions = ConvertValidResponse(result);
            }
        }
        protected internal Error ConvertToError(GetAccountInfoResult result) => ((IConverter<Bellelin.BTA.Model.Error, Error>)ErrorConverter.Instance).Convert(result.Response.Error);
        /// <summary>
        /// Null-conditional access passes null to the converter when Response or BTAResponse is
        /// missing, instead of throwing here.
        /// </summary>
        protected internal ICollection<ISubscription> ConvertValidResponse(GetAccountInfoResult result) => ((IConverter<Bellelin.BTA.Model.T_AccountInfo, ICollection<ISubscription>>)SubscriptionsConverter.Instance).Convert(result.Response?.BTAResponse?.AccountInfo);
    }
}
