using Bellelin.BTA.Services;

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    /// <summary>
    /// <see cref="INetworkTypeSpecificRequestParameters"/> supporting a request without an account id.
    /// </summary>
    public class NoAccountIdNetworkTypeSpecificRequestParameters
        : INetworkTypeSpecificRequestParameters
    {
        /// <summary>
        /// The NetworkSpecificRequestParameters
        /// </summary>
        protected virtual INetworkTypeSpecificRequestParameters NetworkSpecificRequestParameters { get; }

        /// <summary>
        /// Creates a new instance of <see cref="NoAccountIdNetworkTypeSpecificRequestParameters"/>.
        /// </summary>
        /// <param name="networkSpecificRequestParameters">The network specific action type.</param>
        public NoAccountIdNetworkTypeSpecificRequestParameters(INetworkTypeSpecificRequestParameters networkSpecificRequestParameters)
        {
            // The wrapped parameters are stored without a null check; a null here only fails
            // later, when AddRequestParameters runs.
            NetworkSpecificRequestParameters = networkSpecificRequestParameters;
        }

        void INetworkTypeSpecificRequestParameters.AddRequestParameters(BTARequestParameters requestParameters)
        {
            // The wrapped parameters must be applied first: they may set AccountId, and the
            // following line has to run after them to clear it.
            NetworkSpecificRequestParameters.AddRequestParameters(requestParameters);

            // Clearing AccountId after delegation is what makes the request go out without an
            // account id, whatever the inner parameters set.
            requestParameters.AccountId = null;
        }
    }
}
