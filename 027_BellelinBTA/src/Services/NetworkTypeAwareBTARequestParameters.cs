using System;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// <see cref="BTARequestParameters"/> providing network type aware values.
    /// </summary>
    public abstract class NetworkTypeAwareBTARequestParameters : BTARequestParameters
    {
        /// <summary>
        /// Creates a new instance of the <see cref="NetworkTypeAwareBTARequestParameters"/> class.
        /// </summary>
        /// <param name="networkTypeSpecificRequestParameters">
        /// Network type specific values.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="networkTypeSpecificRequestParameters" /> is <b>null</b>.
        /// </exception>
        protected NetworkTypeAwareBTARequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
        {
            if (networkTypeSpecificRequestParameters == null)
                throw new ArgumentNullException(nameof(networkTypeSpecificRequestParameters));

            NetworkTypeSpecificRequestParameters = networkTypeSpecificRequestParameters;
        }

        /// <summary>
        /// Gets the network type specific values.
        /// </summary>
        /// <value>The network type specific values.</value>
        public virtual INetworkTypeSpecificRequestParameters NetworkTypeSpecificRequestParameters { get; }

        /// <summary>
        /// Returns a query string that encodes the specified parameters.
        /// </summary>
        /// <returns>A query string.</returns>
        public override String ToQueryString()
        {
            // The network specific values are written into this instance before the base builds
            // the query string; the call mutates this object and runs again on every ToQueryString
            // call.
            NetworkTypeSpecificRequestParameters.AddRequestParameters(this);
            return base.ToQueryString();
        }
    }
}
