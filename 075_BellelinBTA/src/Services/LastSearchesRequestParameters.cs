/*
 * Parameters of a last-searches request. The query string is the base string with only the limit
 * appended.
 */
using Bellelin.BTA.Factory;
namespace Bellelin.BTA.Services
{
    public class LastSearchesRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public LastSearchesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            var baseQueryString = base.ToQueryString();

            baseQueryString = AddLimitToQueryString(baseQueryString);

            return baseQueryString;
        }
    }
}
