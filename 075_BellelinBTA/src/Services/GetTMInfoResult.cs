/*
 * Defines the TM info call. GetTMInfoRequestParameters appends the subscriber account number to
 * the base query under the key held in PropertySubscriberAccountNum, and GetTMInfoResult wraps
 * each HttpResponse in BTAHttpResponseGetTMInfo over BTAResponseGetTMInfo.
 */
namespace Bellelin.BTA.Services
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.HTTP1_1;


    public class BTAHttpResponseGetTMInfo : BTABaseHttpResponse<BTAResponseGetTMInfo>
    {
        public BTAHttpResponseGetTMInfo(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class GetTMInfoRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// Query key name; it differs from the SubscriberAccountNumber property name, so renaming
        /// the property leaves the sent key unchanged.
        /// </summary>
        internal const string PropertySubscriberAccountNum = "SubscriberAccountNum";

        public GetTMInfoRequestParameters()
        {

        }

        public GetTMInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        public string SubscriberAccountNumber { get; set; }

        /// <summary>
        /// Virtual so subclasses can change how the account number is added; the
        /// AddValueToQueryString string extension receives the key and the current property value.
        /// </summary>
        protected virtual string AddSubscriberAccountNumberToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertySubscriberAccountNum, SubscriberAccountNumber);
        }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            queryString = AddSubscriberAccountNumberToQueryString(queryString);
            return queryString;
        }
    }

    public class GetTMInfoResult : RequestResult<BTAHttpResponseGetTMInfo>
    {
        public GetTMInfoResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseGetTMInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetTMInfo(httpResponse);
        }
    }

}
