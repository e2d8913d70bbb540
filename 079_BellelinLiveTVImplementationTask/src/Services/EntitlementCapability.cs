/*
 * Answers two account queries, the account's entitlements and its entitled channels, by calling
 * the BTA account-info and global-data services through ServiceHelper and mapping their results
 * with injected converters. Both queries first fetch the account info and compare its subscriber
 * id with the requested account identifier, so a caller can only read data for the account the
 * device resolves to. The device is identified either by a MAC address provider or by an
 * account-and-device-id provider, and each public constructor supplies one and leaves the other
 * null. A BTAException is turned into an error response model instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using ClientType = Bellelin.LiveTV.API.InformationModel.ClientType;
using BTAException = Bellelin.LiveTV.Implementation.TaskBased.InformationModel.BTAException;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetEntitlements;
using Bellelin.LiveTV.API.Service.TaskBased;
using Bellelin.LiveTV.Implementation.TaskBased.FactoryPattern;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.Services.Integration.BTA;
using Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetEntitledChannels;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services
{
    public class EntitlementCapability
    {
        /// <summary>
        /// Null-checks the two services and the four converters but not the providers. Each public
        /// constructor passes null for the provider it does not use and checks its own provider
        /// only after this body has run, so a missing service or converter is reported first.
        /// </summary>
        private EntitlementCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, IValueProvider<string> macAddressProvider, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider, IConverter<GetAccountInfoResult, IEnumerable<IEntitlement>> getAccountInfoResultToEntitlementsConverter, IConverter<GetChannelsResult, IEnumerable<IChannel>> getChannelsResultToChannelsConverter, IConverter<Bellelin.BTA.Model.Error, Error> btaErrorToErrorConverter, IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            MacAddressProvider = macAddressProvider;
            AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider;
            GetChannelsResultToChannelsConverter = getChannelsResultToChannelsConverter ?? throw new ArgumentNullException(nameof(getChannelsResultToChannelsConverter));
            BtaErrorToErrorConverter = btaErrorToErrorConverter ?? throw new ArgumentNullException(nameof(btaErrorToErrorConverter));

            GetAccountInfoResultToEntitlementsConverter = getAccountInfoResultToEntitlementsConverter ?? throw new ArgumentNullException(nameof(getAccountInfoResultToEntitlementsConverter));

            ClientTypeAndNetworkTypeToConsumptionContextConverter = clientTypeAndNetworkTypeToConsumptionContextConverter ?? throw new ArgumentNullException(nameof(clientTypeAndNetworkTypeToConsumptionContextConverter));
        }

        /// <summary>
        /// Identifies the device by MAC address and takes every converter from the caller.
        /// </summary>
        public EntitlementCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, IValueProvider<string> macAddressProvider,
            IConverter<GetAccountInfoResult, IEnumerable<IEntitlement>> getAccountInfoResultToEntitlementsConverter,
            IConverter<GetChannelsResult, IEnumerable<IChannel>> getChannelsResultToChannelsConverter,
            IConverter<Bellelin.BTA.Model.Error, Error> btaErrorToErrorConverter,
            IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter) : this(btaAccountInfoService, btaGlobalDataService, macAddressProvider, null, getAccountInfoResultToEntitlementsConverter, getChannelsResultToChannelsConverter, btaErrorToErrorConverter, clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            if (macAddressProvider == null) throw new ArgumentNullException(nameof(macAddressProvider));
        }

        /// <summary>
        /// Identifies the device by MAC address and uses the shared converter instances from
        /// SingletonFactory.
        /// </summary>
        public EntitlementCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, IValueProvider<string> macAddressProvider) : this(btaAccountInfoService, btaGlobalDataService, macAddressProvider, null, SingletonFactory.BTAGetAccountInfoResultToEntitlementsConverter, SingletonFactory.BTAGetChannelsResultToChannelsConverter, SingletonFactory.BTAErrorToErrorConverter, SingletonFactory.ClientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            if (macAddressProvider == null) throw new ArgumentNullException(nameof(macAddressProvider));
        }

        /// <summary>
        /// Identifies the device by an account id and device id pair, with converters from the
        /// caller.
        /// </summary>
        public EntitlementCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
            IConverter<GetAccountInfoResult, IEnumerable<IEntitlement>> getAccountInfoResultToEntitlementsConverter,
            IConverter<GetChannelsResult, IEnumerable<IChannel>> getChannelsResultToChannelsConverter,
            IConverter<Bellelin.BTA.Model.Error, Error> btaErrorToErrorConverter,
            IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter) : this(btaAccountInfoService, btaGlobalDataService, null, accountIdAndDeviceIdProvider, getAccountInfoResultToEntitlementsConverter, getChannelsResultToChannelsConverter, btaErrorToErrorConverter, clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            if (accountIdAndDeviceIdProvider == null) throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
        }

        /// <summary>
        /// Identifies the device by an account id and device id pair, with SingletonFactory
        /// converters.
        /// </summary>
        public EntitlementCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider) : this(btaAccountInfoService, btaGlobalDataService, null, accountIdAndDeviceIdProvider, SingletonFactory.BTAGetAccountInfoResultToEntitlementsConverter, SingletonFactory.BTAGetChannelsResultToChannelsConverter, SingletonFactory.BTAErrorToErrorConverter, SingletonFactory.ClientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            if (accountIdAndDeviceIdProvider == null) throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
        }

        /// <summary>
        /// The dependencies are protected virtual so that a subclass can replace any of them.
        /// </summary>
        protected virtual IAccountInfoService BTAAccountInfoService { get; }

        protected virtual IGlobalDataService BTAGlobalDataService { get; }

        /// <summary>
        /// Null when the object is built with an account-and-device-id provider. Both providers are
        /// always handed to ServiceHelper together.
        /// </summary>
        protected virtual IValueProvider<string> MacAddressProvider { get; }

        /// <summary>
        /// Null when the object is built with a MAC address provider.
        /// </summary>
        protected virtual IValueProvider<Tuple<string, string>> AccountIdAndDeviceIdProvider { get; }

        protected virtual IConverter<GetChannelsResult, IEnumerable<IChannel>> GetChannelsResultToChannelsConverter { get; }

        protected virtual IConverter<Bellelin.BTA.Model.Error, Error> BtaErrorToErrorConverter { get; }

        protected virtual IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> ClientTypeAndNetworkTypeToConsumptionContextConverter { get; }

        protected virtual IConverter<GetAccountInfoResult, IEnumerable<IEntitlement>> GetAccountInfoResultToEntitlementsConverter { get; }

        /// <summary>
        /// Fetches the account info, checks that it belongs to the requested account, and converts
        /// that same result into the entitlement list. A BTAException thrown by the BTA call is
        /// caught and mapped. Any other exception reaches the caller.
        /// </summary>
        public virtual async Task<IResponseModel> GetEntitlements(AccountIdentifier accountIdentifier, CancellationToken? cancellationToken = null)
        {
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));

            try
            {
                var getAccountInfoResult = await ServiceHelper.GetAccountInfo(BTAAccountInfoService, MacAddressProvider, AccountIdAndDeviceIdProvider, cancellationToken).ConfigureAwait(false);

                // For example, if the service reports subscriber "A" and the caller asks for "B",
                // the method returns PermissionDenied and nothing is converted.
                if (getAccountInfoResult.Response.BTAResponse.AccountInfo.SubscriberId.Value != accountIdentifier.Value)
                    return new Models.GetEntitlements.ErrorResponseModel(Error.PermissionDenied);

                // The converter receives the whole account-info result, not only the account part,
                // and its output is wrapped with the caller's identifier.
                var accountEntitlements = new AccountEntitlements(accountIdentifier) { Entitlements = GetAccountInfoResultToEntitlementsConverter.Convert(getAccountInfoResult) };

                return new Models.GetEntitlements.SuccessResponseModel(accountEntitlements);
            }
            catch (BTAException btaException)
            {
                // The BTA error carried by the exception is mapped to the API Error type, so the
                // failure comes back as a normal response.
                return new Models.GetEntitlements.ErrorResponseModel(BtaErrorToErrorConverter.Convert(btaException.Error));
            }
        }

        /// <summary>
        /// Runs the same ownership check as GetEntitlements, then fetches the channel list and
        /// keeps only the channels that can be consumed in the given client and network context.
        /// </summary>
        public virtual async Task<API.Service.Models.GetEntitledChannels.IResponseModel> GetEntitledChannels(AccountIdentifier accountIdentifier, ClientType consumingClientType, NetworkType consumingNetworkType, CancellationToken? cancellationToken = null)
        {
            if (accountIdentifier == null) throw new ArgumentNullException(nameof(accountIdentifier));
            // This conversion runs outside the try block, so an exception it throws is not turned
            // into an error response.
            var consumptionCondition = ClientTypeAndNetworkTypeToConsumptionContextConverter.Convert(Tuple.Create(consumingClientType, consumingNetworkType));

            try
            {
                var getAccountInfoResult = await ServiceHelper.GetAccountInfo(BTAAccountInfoService, MacAddressProvider, AccountIdAndDeviceIdProvider, cancellationToken).ConfigureAwait(false);

                if (getAccountInfoResult.Response.BTAResponse.AccountInfo.SubscriberId.Value != accountIdentifier.Value)
                    return new Models.GetEntitledChannels.ErrorResponseModel(Error.PermissionDenied);

                // The channel request can fail in two ways: by throwing a BTAException, which the
                // catch below handles, or by returning an error inside the response, which is
                // checked next.
                var getChannelsResult = await ServiceHelper.GetEntitledChannels(BTAGlobalDataService, MacAddressProvider, AccountIdAndDeviceIdProvider).ConfigureAwait(false);
                if (getChannelsResult.Response.IsError)
                    return new Models.GetEntitledChannels.ErrorResponseModel(BtaErrorToErrorConverter.Convert(getChannelsResult.Response.Error));


                // Keeps each channel that has at least one policy whose MediaConsumptionCondition
                // equals the context computed above. A channel with no matching policy is dropped.
                var channels = GetChannelsResultToChannelsConverter.Convert(getChannelsResult)
                    .Where(c => { return c.Policies.Any(p => p.MediaConsumptionCondition == consumptionCondition); })
                    .Select(c =>
                    {
                        // Rebuilds the channel with only the first matching policy. For example, a
                        // channel with policies for two contexts keeps only the one for the
                        // requested context. The casts to Channel require the converter to yield
                        // Channel instances, otherwise an InvalidCastException is thrown. Where
                        // and Select are deferred, so this filtering runs each time the sequence
                        // is enumerated, not here.
                        return new Channel(c.Id, ((Channel)c).Name, new List<IChannelPolicy> { c.Policies.First(p => p.MediaConsumptionCondition == consumptionCondition) }, ((Channel)c).SourceVideoResolution);
                    });

                // Passes the lazy sequence on as it is. It is evaluated only when the response
                // model or its consumer iterates it, which can happen outside this try block.
                return new Models.GetEntitledChannels.SuccessResponseModel(channels);
            }
            catch (BTAException btaException)
            {
                // Same mapping as in GetEntitlements, but wrapped in the channel-specific error
                // model.
                return new Models.GetEntitledChannels.ErrorResponseModel(BtaErrorToErrorConverter.Convert(btaException.Error));
            }
        }
    }
}
