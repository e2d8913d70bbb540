/*
 * Fetches the channel lineup from the BTA global data service and narrows it to what one client
 * type on one network type may consume. Each instance is built with the data service and one
 * device identity source, either a MAC address provider or an account-and-device-id provider; the
 * other source is left null. Both converters are either supplied by the caller or taken from the
 * shared SingletonFactory instances. GetAllChannels maps the client and network type to a
 * consumption context, awaits the channel fetch, converts the raw result to channels and keeps
 * only the policy that matches that context.
 */
namespace Bellelin.LiveTV.Implementation.TaskBased.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers;
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.BTA.Services;
    using ClientType = Bellelin.LiveTV.API.InformationModel.ClientType;
    using Bellelin.LiveTV.API.InformationModel;
    using Bellelin.LiveTV.API.Service.Models.GetAllChannels;
    using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
    using Bellelin.LiveTV.Implementation.TaskBased.FactoryPattern;
    using Bellelin.LiveTV.Implementation.TaskBased.Services.Integration.BTA;
    using Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetAllChannels;

    public class ContentDiscoveryCapability
    {
        /// <summary>
        /// Holds the checks that every public constructor shares: the data service and both
        /// converters must be non-null. The two identity providers may be null here because each
        /// public overload passes null for the source it does not use and then checks its own
        /// source. This body runs before the public one, so a call with both a null data service
        /// and a null provider throws for the data service first.
        /// </summary>
        private ContentDiscoveryCapability(IGlobalDataService btaGlobalDataService, 
                                           IValueProvider<string> macAddressProvider,
                                           IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
                                           IConverter<GetChannelsResult, IEnumerable<IChannel>> getChannelsResultToChannelsConverter,
                                           IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            this.BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            this.MacAddressProvider = macAddressProvider;
            this.AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider;
            this.GetChannelsResultToChannelsConverter = getChannelsResultToChannelsConverter ?? throw new ArgumentNullException(nameof(getChannelsResultToChannelsConverter));
            this.ClientTypeAndNetworkTypeToConsumptionContextConverter = clientTypeAndNetworkTypeToConsumptionContextConverter ?? throw new ArgumentNullException(nameof(clientTypeAndNetworkTypeToConsumptionContextConverter));
        }

        public ContentDiscoveryCapability(IGlobalDataService btaGlobalDataService,
                                          IValueProvider<string> macAddressProvider,
                                          IConverter<GetChannelsResult, IEnumerable<IChannel>> getChannelsResultToChannelsConverter,
                                          IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter)
            : this(btaGlobalDataService, macAddressProvider, null, getChannelsResultToChannelsConverter, clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            // Only the MAC provider is supplied, so AccountIdAndDeviceIdProvider stays null for
            // the life of the object.
            if (macAddressProvider == null) { throw new ArgumentNullException(nameof(macAddressProvider)); }
        }

        /// <summary>
        /// Same as the MAC overload above, but uses the shared converters from SingletonFactory
        /// instead of caller-supplied ones.
        /// </summary>
        public ContentDiscoveryCapability(IGlobalDataService btaGlobalDataService,
                                          IValueProvider<string> macAddressProvider)
            : this(btaGlobalDataService, 
                   macAddressProvider, 
                   null, 
                   SingletonFactory.BTAGetChannelsResultToChannelsConverter,
                   SingletonFactory.ClientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            if (macAddressProvider == null) { throw new ArgumentNullException(nameof(macAddressProvider)); }
        }

        /// <summary>
        /// Identity comes from the account-and-device-id provider, so MacAddressProvider stays
        /// null.
        /// </summary>
        public ContentDiscoveryCapability(IGlobalDataService btaGlobalDataService,
                                          IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
                                          IConverter<GetChannelsResult, IEnumerable<IChannel>> getChannelsResultToChannelsConverter,
                                          IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter)
            : this(btaGlobalDataService, null, accountIdAndDeviceIdProvider, getChannelsResultToChannelsConverter, clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            if (accountIdAndDeviceIdProvider == null) { throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider)); }
        }

        public ContentDiscoveryCapability(IGlobalDataService btaGlobalDataService,
                                          IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
            : this(btaGlobalDataService,
                   null, 
                   accountIdAndDeviceIdProvider,
                   SingletonFactory.BTAGetChannelsResultToChannelsConverter,
                   SingletonFactory.ClientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            if (accountIdAndDeviceIdProvider == null) { throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider)); }
        }

        /// <summary>
        /// Each dependency is get-only and set once by a constructor; because it is protected
        /// virtual, a derived class can override it to supply another instance.
        /// </summary>
        protected virtual IGlobalDataService BTAGlobalDataService
        {
            get;
        }

        /// <summary>
        /// Null when the object is built with an account-and-device-id provider; both providers are
        /// passed to ServiceHelper as they are.
        /// </summary>
        protected virtual IValueProvider<string>  MacAddressProvider
        {
            get;
        }

        protected virtual IValueProvider<Tuple<string, string>> AccountIdAndDeviceIdProvider
        {
            get;
        }

        protected virtual IConverter<GetChannelsResult, IEnumerable<IChannel>> GetChannelsResultToChannelsConverter
        {
            get;
        }
        
        protected virtual IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> ClientTypeAndNetworkTypeToConsumptionContextConverter
        {
            get;
        }

        /// <summary>
        /// When the backend result reports an error, the caller still gets a SuccessResponseModel
        /// that holds an empty list rather than an error response.
        /// </summary>
        public virtual async Task<IResponseModel> GetAllChannels(ClientType consumingClientType, NetworkType consumingNetworkType, CancellationToken? cancellationToken)
        {
            // The context is computed before the backend call, so a converter failure ends the
            // method before anything is fetched.
            IConsumptionContext consumptionCondition = this.ClientTypeAndNetworkTypeToConsumptionContextConverter.Convert(Tuple.Create(consumingClientType, consumingNetworkType));

            GetChannelsResult result = await ServiceHelper.GetAllChannels(this.BTAGlobalDataService,
                                                                          this.MacAddressProvider,
                                                                          this.AccountIdAndDeviceIdProvider)
                                                          .ConfigureAwait(false);

            if (result.Response.IsError) return new SuccessResponseModel(new List<IChannel>());

            // Channels with no policy for the requested context are dropped, and each kept channel
            // is rebuilt with only its first matching policy. For example, a channel with policies
            // for contexts A and B, queried with B, comes back with just the B policy, while a
            // channel with only A is left out. The query is lazy LINQ, so the filtering and the
            // casts to Channel run only when the sequence is enumerated.
            return new SuccessResponseModel(this.GetChannelsResultToChannelsConverter.Convert(result)
                                                                                      .Where(c => c.Policies.Any(p => p.MediaConsumptionCondition == consumptionCondition))
                                                                                      .Select(c => new Channel(c.Id,
                                                                                                               ((Channel)c).Name,
                                                                                                               new List<IChannelPolicy> { c.Policies.First(p => p.MediaConsumptionCondition == consumptionCondition) },
                                                                                                               ((Channel)c).SourceVideoResolution)));
        }
    }
}
