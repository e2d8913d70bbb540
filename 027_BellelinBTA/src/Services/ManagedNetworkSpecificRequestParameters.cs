using System;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// <see cref="INetworkTypeSpecificRequestParameters"/> containing the required parameters for Managed networks.
    /// </summary>
    public class ManagedNetworkSpecificRequestParameters : INetworkTypeSpecificRequestParameters
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ManagedNetworkSpecificRequestParameters"/> class.
        /// </summary>
        /// <param name="macAddress">
        /// The MAC address of the STB.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="macAddress"/> is <b>null</b>.
        /// </exception>
        public ManagedNetworkSpecificRequestParameters(string macAddress)
        {
            // A null MAC address is rejected here, so AddRequestParameters never writes null into
            // the request parameters.
            if (macAddress == null)
                throw new ArgumentNullException(nameof(macAddress));

            MacAddress = macAddress;
        }
        /// <summary>
        /// Gets the MAC address of the STB.
        /// </summary>
        /// <value>The MAC address of the STB.</value>
        public virtual String MacAddress { get; }

        /// <summary>
        /// Only the MAC address is set on the request; the device and account identifiers are left
        /// untouched for Managed networks.
        /// </summary>
        public void AddRequestParameters(BTARequestParameters requestParameters) => requestParameters.MacAddress = MacAddress;
    }
}
