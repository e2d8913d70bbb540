/*
 * Builds the request context for one application area, reading only the provider that area needs:
 * STB takes a MAC address string, CPD takes an account and device id pair. Each call reads that
 * provider once, and any other area is rejected.
 */
using System;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers;

namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Integration.BTA
{
    internal static class AreaSpecificRequestContextFactory
    {
        #region Internal statics

        /// <summary>
        /// The provider not used by the chosen area may be null. An InvalidOperationException is
        /// thrown when the needed provider is null or the area is neither STB nor CPD.
        /// </summary>
        internal static IApplicationAreaSpecificRequestContext Create(ApplicationArea applicationArea,
                                                                      IValueProvider<string> macAddressProvider,
                                                                      IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
        {
            IApplicationAreaSpecificRequestContext requestContext;

            switch (applicationArea)
            {
                case ApplicationArea.STB:
                    if(macAddressProvider == null)
                    {
                        throw new InvalidOperationException();
                    }
                    requestContext = new STBAreaSpecificRequestContext(macAddressProvider.GetValue());
                    break;
                case ApplicationArea.CPD:
                    if(accountIdAndDeviceIdProvider == null)
                    {
                        throw new InvalidOperationException();
                    }

                    // Item1 is wrapped in T_ID and Item2 is passed as a plain string, so the order
                    // within the tuple matters.
                    Tuple<string, string> value = accountIdAndDeviceIdProvider.GetValue();
                    requestContext = new CPDAreaSpecificRequestContext(new T_ID(value.Item1), value.Item2);
                    break;
                default:
                    throw new InvalidOperationException();
            }

            return requestContext;
        }
        #endregion
    }
}
