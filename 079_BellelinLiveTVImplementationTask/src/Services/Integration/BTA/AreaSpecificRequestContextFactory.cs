/*
 * Chooses the BTA request context for an application area. STB requests carry the MAC address, and
 * CPD requests carry an account id and a second string taken from a tuple provider. The needed
 * provider is read once per call through GetValue, and the other provider is ignored.
 */
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers;
using System;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Integration.BTA
{
    internal static class AreaSpecificRequestContextFactory
    {
        internal static IApplicationAreaSpecificRequestContext Create(ApplicationArea applicationArea, IValueProvider<string> macAddressProvider, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
        {
            IApplicationAreaSpecificRequestContext applicationAreaSpecificRequestContext = null;

            switch (applicationArea)
            {
                case ApplicationArea.STB:
                    {
                        // A missing provider for the chosen area raises InvalidOperationException,
                        // the same exception as an unsupported area, rather than
                        // ArgumentNullException.
                        if (macAddressProvider == null) throw new InvalidOperationException();
                        applicationAreaSpecificRequestContext = new STBAreaSpecificRequestContext(macAddressProvider.GetValue());
                        break;
                    }
                case ApplicationArea.CPD:
                    {
                        if (accountIdAndDeviceIdProvider == null) throw new InvalidOperationException();
                        var tuple = accountIdAndDeviceIdProvider.GetValue();
                        // Item1 is wrapped in a T_ID, and Item2 is passed on unchanged.
                        applicationAreaSpecificRequestContext = new CPDAreaSpecificRequestContext(new T_ID(tuple.Item1), tuple.Item2);
                        break;
                    }
                default:
                    // Any area other than STB or CPD is rejected here, so the null initial value
                    // is never returned.
                    throw new InvalidOperationException();
            }

            return applicationAreaSpecificRequestContext;
        }
    }
}
