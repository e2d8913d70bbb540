/*
 * Builds the query for a get-user request: user identifiers and then auth parameters are appended
 * to the base query string, each helper returning the extended string for the next.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Managers;

    public class GetUserRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetUserRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            queryString = AddUidsToQueryString(queryString);
            queryString = AddAuthParameters(queryString);

            return queryString;
        }
    }
}
