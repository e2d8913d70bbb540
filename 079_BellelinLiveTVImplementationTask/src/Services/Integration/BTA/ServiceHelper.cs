/*
 * Wraps BTA service calls for account info, channels, global data and TM info in one pattern:
 * build area-specific request parameters, await the service, and turn an error response into an
 * exception. The area follows from which provider is present, so callers pass a MAC provider for
 * STB, or pass null for it along with the account and device provider for CPD. Each helper returns
 * the raw result only when Response.IsError is false.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using BTAException = Bellelin.LiveTV.Implementation.TaskBased.InformationModel.BTAException;
using Bellelin.Core.Providers;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Integration.BTA
{
    internal static class ServiceHelper
    {
        public static async Task<GetAccountInfoResult> GetAccountInfo(IAccountInfoService btaAccountInfoService, IValueProvider<string> macAddressProvider, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider, CancellationToken? cancellationToken)
        {
            // A non-null MAC provider selects STB even when the tuple provider is also given. With
            // both providers null, the CPD branch throws InvalidOperationException before any
            // service call is made.
            GetAccountInfoRequestParameters parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetAccountInfoRequestParameters>(AreaSpecificRequestContextFactory.Create(macAddressProvider != null ? ApplicationArea.STB : ApplicationArea.CPD, macAddressProvider, accountIdAndDeviceIdProvider));
            // ConfigureAwait(false) lets the continuation run without going back to the caller's
            // synchronization context. The nullable token is forwarded as it is.
            GetAccountInfoResult result = await btaAccountInfoService.GetAccountInfo(parameters, cancellationToken).ConfigureAwait(false);

            if (result.Response.IsError)
            {
                // The service's error object travels inside the exception, so callers catch
                // BTAException instead of inspecting Response.
                throw new BTAException(result.Response.Error);
            }

            return result;
        }

        public static async Task<GetChannelsResult> GetAllChannels(IGlobalDataService btaGlobalDataService, IValueProvider<string> macAddressProvider, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
        {
            GetChannelsRequestParameters parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetChannelsRequestParameters>(AreaSpecificRequestContextFactory.Create(macAddressProvider != null ? ApplicationArea.STB : ApplicationArea.CPD, macAddressProvider, accountIdAndDeviceIdProvider));
            // Unlike the account info and TM info calls, the channel and global data calls take no
            // cancellation token.
            GetChannelsResult result = await btaGlobalDataService.GetChannels(parameters).ConfigureAwait(false);

            if (result.Response.IsError)
            {
                throw new BTAException(result.Response.Error);
            }

            return result;
        }

        public static async Task<GetChannelsResult> GetEntitledChannels(IGlobalDataService btaGlobalDataService, IValueProvider<string> macAddressProvider, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
        {
            GetChannelsRequestParameters parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetChannelsRequestParameters>(AreaSpecificRequestContextFactory.Create(macAddressProvider != null ? ApplicationArea.STB : ApplicationArea.CPD, macAddressProvider, accountIdAndDeviceIdProvider));
            // This flag is the only difference from GetAllChannels. It has to be set after the
            // factory creates the parameters and before the service call.
            parameters.UnlockedPackagesOnly = true;
            GetChannelsResult result = await btaGlobalDataService.GetChannels(parameters).ConfigureAwait(false);

            if (result.Response.IsError)
            {
                throw new BTAException(result.Response.Error);
            }

            return result;
        }

        public static async Task<GetGlobalDataResult> GetGlobalData(IGlobalDataService btaGlobalDataService, IValueProvider<string> macAddressProvider, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
        {
            GetGlobalDataRequestParameters parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetGlobalDataRequestParameters>(AreaSpecificRequestContextFactory.Create(macAddressProvider != null ? ApplicationArea.STB : ApplicationArea.CPD, macAddressProvider, accountIdAndDeviceIdProvider));
            GetGlobalDataResult result = await btaGlobalDataService.GetGlobalData(parameters).ConfigureAwait(false);

            if (result.Response.IsError)
            {
                throw new BTAException(result.Response.Error);
            }

            return result;
        }

        public static async Task<GetTMInfoResult> GetTMInfo(ITMInfoService btaTmInfoService, IValueProvider<string> macAddressProvider, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider, CancellationToken? cancellationToken)
        {
            GetTMInfoRequestParameters parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetTMInfoRequestParameters>(AreaSpecificRequestContextFactory.Create(macAddressProvider != null ? ApplicationArea.STB : ApplicationArea.CPD, macAddressProvider, accountIdAndDeviceIdProvider));
            // The TM info call also forwards the optional token, and a null token is passed
            // through unchanged.
            GetTMInfoResult result = await btaTmInfoService.GetTMInfo(parameters, cancellationToken).ConfigureAwait(false);

            if (result.Response.IsError)
            {
                throw new BTAException(result.Response.Error);
            }

            return result;
        }
    }
}
