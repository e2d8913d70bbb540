using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - LastSearches
    /// Contains all the parameters.
    /// </summary>
    public class LastSearchesRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        #region Constructors
        /// <summary>
        /// Create new LastSearchesRequestParameters instance.
        /// </summary>
        /// <param name="networkTypeSpecificRequestParameters">Instance of the INetworkTypeSpecificRequestParameters to create NetworkTypeSpecificRequestParameters.</param>
        public LastSearchesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        #endregion Constructors

        #region Overrides Parameters
        /// <summary>
        /// Converts the current instance to its equivalent value representation for the query string.
        /// </summary>
        /// <returns>A String value representation of the current instance, which represents the HTTP query string.</returns>
        public override string ToQueryString()
        {
            // Base parameters come first, then only the limit is added; other inherited search
            // parameters are never sent here.
            string queryString = base.ToQueryString();

            queryString = AddLimitToQueryString(queryString);

            return queryString;
        }
        #endregion Overrides Parameters
    }
}
