/*
 * Prepares and wraps the social call. The parameters class extends the base query with social,
 * limit, how-many and start-index values, and the result class wraps the raw HttpResponse as
 * SELTANEXHttpResponseGetSocial.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class GetSocialRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetSocialRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }


        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            // Each Add helper returns a new string from the one passed in; reordering these calls
            // changes the order in which the values are applied after the base query.
            queryString = AddSocialToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            return queryString;
        }
    }

    public class GetSocialResult : RequestResult<SELTANEXHttpResponseGetSocial>
    {
        public GetSocialResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetSocial GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetSocial(httpResponse);
        }
    }
}
