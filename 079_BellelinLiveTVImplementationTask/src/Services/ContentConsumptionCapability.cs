/*
 * Opens a live TV session for a subscriber. It first checks that the account reported by the BTA
 * account service for this device matches the requested account. For IPTV consumption it then
 * fetches the entitled channel, the media type profile list and a VCAS server address, and builds
 * a session with multicast delivery and Verimatrix DRM settings. Each public constructor
 * identifies the device either by a MAC address provider or by an account-and-device-id provider,
 * leaves the other null, and every ServiceHelper call receives both. BTAException failures become
 * ErrorResponseModel results, while a channel with no usable stream throws LiveTvServiceException.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using ClientType = Bellelin.LiveTV.API.InformationModel.ClientType;
using BTAException = Bellelin.LiveTV.Implementation.TaskBased.InformationModel.BTAException;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service;
using Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession;
using Bellelin.LiveTV.Implementation.TaskBased.FactoryPattern;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.Services.Integration.BTA;
using Bellelin.LiveTV.Implementation.TaskBased.Services.Models.OpenLiveTvSession;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Error = Bellelin.BTA.Model.Error;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services
{
    public class ContentConsumptionCapability
    {
        /// <summary>
        /// Null-checks the three services and both converters but leaves the two identity providers
        /// unchecked, so the public constructors can pass null for the provider they do not use.
        /// </summary>
        private ContentConsumptionCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, ITMInfoService btaTmInfoService, IValueProvider<string> macAddressProvider,
            IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
            IConverter<Error, API.InformationModel.Error> btaErrorToErrorConverter, 
            IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            BTATMInfoService = btaTmInfoService ?? throw new ArgumentNullException(nameof(btaTmInfoService));
            // Either provider may be null at this point; each calling constructor assigns its own
            // provider again after a null check, which get-only auto-properties allow inside any
            // constructor of the class.
            MacAddressProvider = macAddressProvider;
            AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider;
            ClientTypeAndNetworkTypeToConsumptionContextConverter = clientTypeAndNetworkTypeToConsumptionContextConverter ?? throw new ArgumentNullException(nameof(clientTypeAndNetworkTypeToConsumptionContextConverter));
            BtaErrorToErrorConverter = btaErrorToErrorConverter ?? throw new ArgumentNullException(nameof(btaErrorToErrorConverter));


        }
        /// <summary>
        /// MAC-address variant with explicit converters; the account-and-device-id provider stays
        /// null.
        /// </summary>
        public ContentConsumptionCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, ITMInfoService btaTmInfoService, IValueProvider<string> macAddressProvider,
            IConverter<Error, API.InformationModel.Error> btaErrorToErrorConverter,
            IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter) : this(btaAccountInfoService, btaGlobalDataService, btaTmInfoService, macAddressProvider, accountIdAndDeviceIdProvider: null, btaErrorToErrorConverter, clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));

        }

        /// <summary>
        /// Same MAC-address variant, taking both converters from SingletonFactory.
        /// </summary>
        public ContentConsumptionCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, ITMInfoService btaTmInfoService, IValueProvider<string> macAddressProvider) : this(btaAccountInfoService, btaGlobalDataService, btaTmInfoService, macAddressProvider, SingletonFactory.BTAErrorToErrorConverter, SingletonFactory.ClientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
        }

        /// <summary>
        /// Account-and-device-id variant with explicit converters; the MAC address provider stays
        /// null.
        /// </summary>
        public ContentConsumptionCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, ITMInfoService btaTmInfoService, IValueProvider<Tuple<string,string>> accountIdAndDeviceIdProvider, 
            IConverter<Error, API.InformationModel.Error> btaErrorToErrorConverter,
            IConverter<Tuple<ClientType, NetworkType>, IConsumptionContext> clientTypeAndNetworkTypeToConsumptionContextConverter) : this(btaAccountInfoService, btaGlobalDataService, btaTmInfoService, macAddressProvider: null, accountIdAndDeviceIdProvider, btaErrorToErrorConverter, clientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider ?? throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));

        }

        /// <summary>
        /// Same account-and-device-id variant, taking both converters from SingletonFactory.
        /// </summary>
        public ContentConsumptionCapability(IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, ITMInfoService btaTmInfoService, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider) : this(btaAccountInfoService, btaGlobalDataService, btaTmInfoService, accountIdAndDeviceIdProvider, SingletonFactory.BTAErrorToErrorConverter, SingletonFactory.ClientTypeAndNetworkTypeToConsumptionContextConverter)
        {
            AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider ?? throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
        }

        /// <summary>
        /// Being protected virtual, these dependencies can be replaced by a subclass in place of
        /// the constructor arguments.
        /// </summary>
        protected virtual IAccountInfoService BTAAccountInfoService { get; }
        protected virtual IGlobalDataService BTAGlobalDataService { get; }
        protected virtual ITMInfoService BTATMInfoService { get; }
        protected virtual IValueProvider<string> MacAddressProvider { get; }

        protected virtual IValueProvider<Tuple<String,String>> AccountIdAndDeviceIdProvider { get; }

        protected virtual IConverter<Tuple<ClientType, API.InformationModel.NetworkType>, IConsumptionContext> ClientTypeAndNetworkTypeToConsumptionContextConverter { get; }
        protected virtual IConverter<Error, API.InformationModel.Error> BtaErrorToErrorConverter { get; }

        /// <summary>
        /// The optional cancellation token reaches the account info and TM info calls only; the
        /// channel and global data calls are made without it.
        /// </summary>
        public virtual async Task<IResponseModel> OpenLiveTvSession(ChannelIdentifier channelIdentifier, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, ClientType consumingClientType, NetworkType consumingNetworkType, CancellationToken? cancellationToken)
        {
            if (channelIdentifier == null)
                throw new ArgumentNullException(nameof(channelIdentifier));
            if (accountIdentifier == null)
                throw new ArgumentNullException(nameof(accountIdentifier));
            // The consumption context is derived before any remote call and later selects the
            // IPTV, OTT or unsupported branch.
            var consumptionContext = ClientTypeAndNetworkTypeToConsumptionContextConverter.Convert(Tuple.Create(consumingClientType, consumingNetworkType));
            GetAccountInfoResult accountInfoResult;
            try
            {
                // A BTA failure during the account lookup is returned as an error response rather
                // than thrown to the caller.
                accountInfoResult = await ServiceHelper.GetAccountInfo(BTAAccountInfoService, MacAddressProvider, AccountIdAndDeviceIdProvider, cancellationToken).ConfigureAwait(false);
            }
            catch(BTAException ex)
            {
                return new ErrorResponseModel(BtaErrorToErrorConverter.Convert(ex.Error));
            }
            // The request continues only when the subscriber id reported for this device equals
            // the requested account id; for example, a request for account A from a device logged
            // in as account B returns SubscriberNotLoggedIn.
            if (accountInfoResult.Response.BTAResponse.AccountInfo.SubscriberId.Value != accountIdentifier.Value)
                return new ErrorResponseModel(API.InformationModel.Error.SubscriberNotLoggedIn);

            if(consumptionContext == ConsumptionContext.ConsumptionContextForIPTV)
            {
                try
                {
                    // The channel is fetched first, so an unknown channel returns ChannelNotFound
                    // before the profile and server lookups are started.
                    T_Channel channel = await GetChannel(channelIdentifier).ConfigureAwait(false);
                    if (channel == null)
                        return new ErrorResponseModel(API.InformationModel.Error.ChannelNotFound);

                    // Both lookups are started before either is awaited, so they run concurrently;
                    // WhenAll rethrows a failure from either, and a BTAException is caught below.
                    var getSortedMtpListTask = GetSortedMtpList();
                    var getVCasServerTask = GetVCasServer(cancellationToken);
                    await Task.WhenAll(getSortedMtpListTask, getVCasServerTask).ConfigureAwait(false);

                    // Reading Result is non-blocking here because WhenAll has completed both tasks
                    // successfully. A LiveTvServiceException from the builder is not caught and
                    // reaches the caller.
                    return BuildResponseForIpTv(channel, getSortedMtpListTask.Result, getVCasServerTask.Result, accountInfoResult.Response.BTAResponse.AccountInfo.SubscriberIdHash);
                }
                catch(BTAException ex)
                {
                    return new ErrorResponseModel(BtaErrorToErrorConverter.Convert(ex.Error));
                }
            }
            else if(consumptionContext == ConsumptionContext.ConsumptionContextForOTT)
            {
                // An OTT context is recognised but throws NotImplementedException.
                throw new NotImplementedException();
            }
            // Any context other than IPTV or OTT ends here.
            throw new NotSupportedException();
            
        }

        private async Task<IEnumerable<T_MediaTypeProfile>> GetSortedMtpList()
        {
            // Retrieves the media type profile list from global data and orders it by numeric
            // priority.
            var getGlobalDataResult = await ServiceHelper.GetGlobalData(BTAGlobalDataService, MacAddressProvider, AccountIdAndDeviceIdProvider).ConfigureAwait(false);
            // Sorts ascending by numeric priority, so priorities "3", "1", "2" give the order 1,
            // 2, 3. OrderBy is deferred, so the sort runs when BuildResponseForIpTv enumerates the
            // list. A non-numeric Priority therefore throws FormatException there, not inside this
            // method.
            return getGlobalDataResult.Response.BTAResponse.MTPList.OrderBy(o => int.Parse(o.Priority));

        }

        private async Task<string> GetVCasServer(CancellationToken? cancellationToken)
        {
            var getTmInfoResult = await ServiceHelper.GetTMInfo(BTATMInfoService, MacAddressProvider, AccountIdAndDeviceIdProvider, cancellationToken).ConfigureAwait(false);
            // Matches Type "VES" and Name "VCAS" exactly; if no server matches, First throws
            // InvalidOperationException, which the BTAException handler does not catch.
            return getTmInfoResult.Response.BTAResponse.ServerList.First(server => server.Type == "VES" && server.Name == "VCAS").Address;

        }
        private async Task<T_Channel> GetChannel(API.InformationModel.ChannelIdentifier channelId)
        {
            
            var getChannelsResult = await ServiceHelper.GetEntitledChannels(BTAGlobalDataService, MacAddressProvider, AccountIdAndDeviceIdProvider).ConfigureAwait(false);
            // An error result is turned into a BTAException here, which OpenLiveTvSession turns
            // into an ErrorResponseModel.
            if (getChannelsResult.Response.IsError)
                throw new BTAException(getChannelsResult.Response.Error);
            // Returns null when no entitled channel has an ExternalId equal to the requested id,
            // which the caller turns into ChannelNotFound.
            return getChannelsResult.Response.BTAResponse.Channels.FirstOrDefault(c=>c.ExternalId == channelId.Value);
        }

        private IResponseModel BuildResponseForIpTv(T_Channel channel, IEnumerable<T_MediaTypeProfile> sortedMtpList, string vcasServer, string subscriberIdHash)
        {
            // Pairs the VCAS server address with the subscriber id hash from the account lookup.
            var drmConfig = new VerimatrixDrmConfiguration(vcasServer, subscriberIdHash);

            // Keeps only streams that have both a ChannelUrl and a Multicast entry, so a channel
            // without multicast streams fails here.
            var multicastStreams = channel.ChannelStreams.FindAll(s => s.ChannelUrl?.Multicast!= null).ToList();
            if (!multicastStreams.Any())
                throw new LiveTvServiceException("no multicast stream configured");

            // Walks the profiles in priority order, and for each profile takes the first multicast
            // stream with that MtpId; the first profile that has a match wins. For example, with
            // profiles A then B and streams for B and C, A finds nothing and the stream for B is
            // chosen. A stream whose MtpId is in no profile is never chosen.
            var sortedChannelStream = (from mtp in sortedMtpList
                                       select multicastStreams.FirstOrDefault(stream => stream.MtpId == mtp.Id))
                            .FirstOrDefault(stream => stream != null);

            if(sortedChannelStream == null)
                throw new LiveTvServiceException("no matching MTP id found");

            // Port is parsed as ushort, so a non-numeric value or one above 65535 throws. IGMP
            // rejoin uses the default delay constant.
            var delivery = new IpTvContentDeliveryMechanism(sortedChannelStream.ChannelUrl.Multicast.MulticastIpAddress,
                        ushort.Parse(sortedChannelStream.ChannelUrl.Multicast.Port), new IpTvRejoinConfiguration(Constants.DEFAULT_DELAY_BETWEEN_IGMP_REJOIN_ATTEMPS));
            var consumptionConfiguration = new ContentConsumptionConfiguration(drmConfig, delivery);

            // Each call creates a fresh GUID session identifier and sets no signalUsageBefore
            // value.
            var session = new LiveTvSession(new LiveTvSessionIdentifier(Guid.NewGuid().ToString()), consumptionConfiguration, signalUsageBefore: null);
            return new SuccessResponseModel(session);
        }
    }
}
