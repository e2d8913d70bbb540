/*
 * Request parameters for fetching account info; both constructors defer to
 * ApplicationAreaSpecificRequestParameters, and the query string extends the base one.
 */
namespace Bellelin.BTA.Services
{
    public class GetAccountInfoRequestParameters: ApplicationAreaSpecificRequestParameters
    {
        public GetAccountInfoRequestParameters()
            : base()
        {
        }

        public GetAccountInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
               
        /// <summary>
        /// The helper's return value replaces requestParameters, so whatever it returns is the
        /// complete query string sent onward.
        /// </summary>
        public override string ToQueryString()
        {
            string requestParameters = base.ToQueryString();

            requestParameters = AddExcludeExtendedRatingCodesToQueryString(requestParameters);

            return requestParameters;
        }
    }
}
