/*
 * Works out which streaming resource policy applies to this device. The network type is checked
 * first, and only a managed network goes on to query the account service for device resources. The
 * account info request is built in two steps: a selected factory creates network-specific
 * parameters, which are then wrapped in a request. The device's MAC address picks the matching
 * device resource, and its profile and HD flags choose between Off, AutomaticHD and HD. Any early
 * exit or missing data falls back to HD. The only public entry is the explicit interface method,
 * which forwards to overridable protected steps.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Provides access to a <see cref="StreamingResourcePolicy"/> that is based on data that can be read from the BTA APIs
    /// </summary>
    public class ReadOnlyStreamingResourcePolicyProvider :
        IReadOnlyStreamingResourcePolicyProvider
    {
        #region Protected Instance Methods

        /// <summary>
        /// Awaits the network-type provider and returns true only for ManagedNetwork; any other
        /// value makes the caller return HD before any account lookup is made.
        /// </summary>
        protected virtual async Task<bool> VerifyNetworkTypeIsManaged(CancellationToken? cancellationToken)
        {
            var networkConnectionType = await NetworkConnectionTypeProvider
                .GetValue(cancellationToken)
                    .ConfigureAwait(false);

            return networkConnectionType == NetworkConnectionType.ManagedNetwork;
        }
        
        #endregion

        #region Protected Instance Methods

        protected virtual IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }

        protected virtual IValueProvider<string> MacAddressProvider { get; }

        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> NetworkParameterFactorySelector { get; }

        protected virtual IAccountInfoService AccountInfoService { get; }

        /// <summary>
        /// The selector chooses a parameters factory, and that factory then builds the
        /// network-specific parameters that are wrapped in the request. The cancellation token is
        /// passed to the selector and the factory but not to the account service call.
        /// </summary>
        protected virtual async Task<GetAccountInfoResult> GetAccountInfo(CancellationToken? cancellationToken)
        {
            var networkParametersFactory = await NetworkParameterFactorySelector.SelectComponent(cancellationToken).ConfigureAwait(false);
            var networkParameters = await networkParametersFactory.Create(cancellationToken).ConfigureAwait(false);
            return await AccountInfoService.GetAccountInfo(new GetAccountInfoRequestParameters(networkParameters)).ConfigureAwait(false);
            
        }

        /// <summary>
        /// Example: the device resource matching the MAC has profile display name "Standard",
        /// IsHdReceptionAllowed true and IsInterestedInHd false, so the result is HD; set
        /// IsInterestedInHd to true and the result is AutomaticHD. A null result, an empty list or
        /// no MAC match all give HD.
        /// </summary>
        protected virtual async Task<StreamingResourcePolicy> DeterminePolicy(GetAccountInfoResult result)
        {
            var deviceResources = result?.Response?.BTAResponse?.DeviceResources;
            var mac = await MacAddressProvider.GetValue().ConfigureAwait(false);
            // MAC matching is ordinal and case-insensitive. If several resources match, the first
            // one in the list decides the policy.
            var deviceResource = deviceResources?.FirstOrDefault(dr => dr.DeviceReference.Ref.Equals(mac, StringComparison.OrdinalIgnoreCase));

            // An "OFF" display name, compared case-insensitively, is checked first, so it wins
            // even when the HD flags are set. AutomaticHD needs both flags to be exactly true.
            return
                deviceResource?.STBProfile?.DisplayName?.Equals("OFF", StringComparison.OrdinalIgnoreCase) == true
                    ? StreamingResourcePolicy.Off
                    : (deviceResource?.STBProfile?.IsHdReceptionAllowed == true && deviceResource?.IsInterestedInHd == true
                        ? StreamingResourcePolicy.AutomaticHD
                        : StreamingResourcePolicy.HD);


        }
        
        #endregion Protected Instance Methods

        #region Public Instance Constructors

        public ReadOnlyStreamingResourcePolicyProvider(
            IValueProvider<NetworkConnectionType> networkConnectionTypeProvider,
            IValueProvider<string> macAddressProvider,
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkParameterFactory,
            IAccountInfoService accountInfoService)
        {
            // Every dependency is required; a null argument throws ArgumentNullException naming
            // that parameter.
            NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
            MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
            NetworkParameterFactorySelector = networkParameterFactory ?? throw new ArgumentNullException(nameof(networkParameterFactory));
            AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
        }
        
        #endregion Public Instance Constructors

        #region IReadOnlyStreamingResourcePolicyProvider Members

        protected virtual async Task<StreamingResourcePolicy> GetStreamingResourcePolicy(CancellationToken? cancellationToken)
        {
            // The order of these steps matters: the network check runs before the account fetch,
            // so unmanaged networks never call the account service.
            if(!await VerifyNetworkTypeIsManaged(cancellationToken).ConfigureAwait(false))
            {
                return StreamingResourcePolicy.HD;
            }

            var accountInfo = await GetAccountInfo(cancellationToken).ConfigureAwait(false);
            // A null result skips this check and is passed on to DeterminePolicy, which then
            // returns HD because it finds no device resources.
            if (accountInfo is not null && accountInfo.Response?.IsError == true)
            {
                return StreamingResourcePolicy.HD;
            }

            return await DeterminePolicy(accountInfo).ConfigureAwait(false);

        }

        /// <summary>
        /// Forwards to the protected virtual method, so an override in a subclass also changes what
        /// callers of the interface get.
        /// </summary>
        Task<StreamingResourcePolicy> IReadOnlyStreamingResourcePolicyProvider.GetStreamingResourcePolicy(CancellationToken? cancellationToken)
        {
            return GetStreamingResourcePolicy(cancellationToken);
        }
        #endregion IReadOnlyStreamingResourcePolicyProvider Members
    }
}
