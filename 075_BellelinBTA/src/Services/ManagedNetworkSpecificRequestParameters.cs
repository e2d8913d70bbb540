/*
 * Carries the MAC address of a client on a managed network and writes it onto a
 * BTARequestParameters object. The constructor rejects null and the property is get-only, so the
 * value written is never null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;

namespace Bellelin.BTA.Services
{
    public class ManagedNetworkSpecificRequestParameters : INetworkTypeSpecificRequestParameters
    {
        #region c'tor

        /// <exception cref="System.ArgumentNullException">Parameter is null.</exception>
        public ManagedNetworkSpecificRequestParameters(string macAddress)
        {
            MacAddress = macAddress ?? throw new ArgumentNullException(nameof(macAddress));
        }

        #endregion

        #region INetworkTypeSpecificRequestParameters implementation

        public string MacAddress { get; }

        public void AddRequestParameters(BTARequestParameters requestParameters)
        {
            // Replaces any MAC address already on the target; no other field is touched.
            requestParameters.MacAddress = MacAddress;
        }

        #endregion
    }
}
