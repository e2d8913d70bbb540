/*
 * Prepares the query for fetching a friends list and wraps the reply as
 * SELTANEXHttpResponseGetFriends. The parameters class extends the base query string with limit,
 * how-many and start-index values, and the result class only supplies the typed response factory.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;

    public class GetFriendsRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetFriendsRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }


        public override string ToQueryString()
        {
            // Each helper takes the current string and returns an extended one, so the base
            // parameters come first and the order of these calls sets the order in which values
            // are applied.
            var queryString = base.ToQueryString();

            queryString = AddLimitToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);

            return queryString;
        }
    }

    public class GetFriendsResult : RequestResult<SELTANEXHttpResponseGetFriends>
    {
        public GetFriendsResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetFriends GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetFriends(httpResponse);
        }
    }
}
