/*
 * Fetches channel and account data from the BTA global-data and account-info services and turns it
 * into the TV channel results exposed through IChannelService. Each request first builds
 * network-specific request parameters through the base class, then calls one BTA service with
 * them. GetChannels is the richest path: it runs the BTA channel fetch, the account configuration
 * lookup and the client profile lookup concurrently. It then feeds all three plus a channel
 * converter into a GetChannelsResult, and passes the converted channels to the server provider's
 * SetImageSources. The per-user ID and numbering methods wrap the raw BTA channel result, and the
 * replay variants also pass account info.
 */
namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
    using System.Threading.Tasks;
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.BTA.Bridge.TaskBased;
    using Bellelin.BTA.Model;
    using Bellelin.BTA.Services;
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.FactoryPattern.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using System;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.Services.ChannelService;
    using Bellelin.TV.BTAIntegration.Model;
    using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
    using Bellelin.TV.BTAIntegration.Converters;
    using Server = Bellelin.TV.BTAIntegration.Model.Server;

    /// <summary>
    /// Implements IChannelService explicitly, so interface callers reach the protected virtual
    /// methods below, which subclasses can override.
    /// </summary>
    public class ChannelService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IChannelService
    {
        /// <summary>
        /// Converts a BTA channel, together with its configuration settings and client profile,
        /// into a data-model channel. It is set once in the constructor and handed to each
        /// GetChannelsResult built by GetChannels.
        /// </summary>
        private IConverter<Tuple<T_Channel, BTAConfigurationSettings, ClientProfile>, IChannelDataModel> _BTAChannelToDataChannelConverter;

        public ChannelService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IGlobalDataService btaGlobalDataService,
            IAccountInfoService btaAccountInfoService,
            IValueProvider<ServerType, Server> serverProvider,
            IValueProvider<ClientProfile> clientProfileProvider,
            IConfigurationService configService)
                : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Each dependency is checked here, so a null argument fails at construction with
            // ArgumentNullException naming that parameter, rather than later inside an async call.
            this.BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            this.BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            this.ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            this.ConfigurationService = configService ?? throw new ArgumentNullException(nameof(configService)); 
            this.ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
            // The converter is created directly rather than injected, so every instance uses a
            // ChannelConverter.
            this._BTAChannelToDataChannelConverter = new ChannelConverter();
        }

        protected IConfigurationService ConfigurationService { get; }

        /// <summary>
        /// Get GlobalData service.
        /// </summary>
        protected IGlobalDataService BTAGlobalDataService { get; }

        /// <summary>
        /// Get AccountInfo service.
        /// </summary>
        protected IAccountInfoService BTAAccountInfoService { get; }

        protected IValueProvider<ClientProfile> ClientProfileProvider { get; }

        /// <summary>
        /// In this class it is used only by GetChannels, to call SetImageSources on the converted
        /// channels.
        /// </summary>
        public IValueProvider<ServerType, Server> ServerProvider { get; }

        #region Channels

        /// <summary>
        /// Get the account info.
        /// </summary>
        protected virtual async Task<GetAccountInfoResult> GetAccountInfoDetails()
        {
            // Both steps use ConfigureAwait(false), so continuations do not resume on a captured
            // synchronization context; every await in this class follows the same pattern.
            var accountInfoParameters = await this.CreateGetAccountInfoRequestParameters().ConfigureAwait(false);
            GetAccountInfoResult accountResult = await (this.BTAAccountInfoService.GetAccountInfo(accountInfoParameters)).ConfigureAwait(false);

            return accountResult;
        }

        /// <summary>
        /// Create account information parameters.
        /// </summary>
        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            // The lambda wraps the network-specific parameters the base class produces in a
            // GetAccountInfoRequestParameters; the returned task is passed straight through
            // without awaiting.
            return this.CreateNetworkSpecificRequestParameters(
                (networkSpecificRequestParameters) => new GetAccountInfoRequestParameters(networkSpecificRequestParameters));
        }

        /// <summary>
        /// Create GetChannels parameters.
        /// </summary>
        protected virtual Task<GetChannelsRequestParameters> CreateGetChannelsRequestParameters()
        {
            // Same pattern as the account-info parameters, producing GetChannelsRequestParameters
            // for the global-data service.
            return this.CreateNetworkSpecificRequestParameters(
                (networkSpecificRequestParameters) => new GetChannelsRequestParameters(networkSpecificRequestParameters));
        }

        /// <summary>
        /// Get the BTA Channels.
        /// </summary>
        protected virtual async Task<Bellelin.BTA.Services.GetChannelsResult> GetBTAChannels()
        {
            // Every channel path in this class goes through here, so each call issues a fresh BTA
            // GetChannels request; nothing is kept between calls.
            var channelBlocksParameters = await this.CreateGetChannelsRequestParameters().ConfigureAwait(false);
            Bellelin.BTA.Services.GetChannelsResult channelsResult = await (this.BTAGlobalDataService.GetChannels(channelBlocksParameters)).ConfigureAwait(false);

            return channelsResult;
        }

        #endregion

        #region Channel

        /// <summary>
        /// Get the Channel data.
        /// </summary>
        protected virtual async Task<IGetChannelsResult> GetChannels()
        {
            // The three tasks are all started before any await, so they run concurrently; none of
            // them needs another's result.
            Task<Bellelin.BTA.Services.GetChannelsResult> btaChannelsTask = this.GetBTAChannels();
            Task<IGetAccountConfigurationSettingsResult> accountConfigurationSettingsTask = this.ConfigurationService.GetAccountConfigurationSettings();
            Task<ClientProfile> cpTask = ClientProfileProvider.GetValue();        
            
            // If any of the three tasks faults, this await throws and no result is built. Once it
            // completes, reading .Result below does not block.
            await Task.WhenAll(btaChannelsTask, accountConfigurationSettingsTask, cpTask).ConfigureAwait(false);

            // Only the AccountConfigurationSettings part of the configuration result is passed on,
            // together with the raw BTA channels, the client profile and the shared converter.
            var getChannelsResult = new GetChannelsResult(btaChannelsTask.Result,
                accountConfigurationSettingsTask.Result.AccountConfigurationSettings,
                cpTask.Result, 
                this._BTAChannelToDataChannelConverter);

            // Awaited before returning, so callers receive the result only after SetImageSources
            // has completed on the channels it holds.
            await this.ServerProvider.SetImageSources(getChannelsResult.Channels).ConfigureAwait(false);

            return getChannelsResult;
        }

        /// <summary>
        /// Return the BTA Channel data.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>The result of the operation.</returns>
        protected virtual async Task<IGetUsersTVChannelDisplayNumbersResult> GetUsersTVChannelDisplayNumbering(IUser user)
        {
            // The raw BTA channel result is wrapped as is; turning it into display numbers is left
            // to GetUsersTVChannelDisplayNumbersResult.
            var channelsResult = await this.GetBTAChannels().ConfigureAwait(false);
            return new GetUsersTVChannelDisplayNumbersResult(channelsResult);
        }

        /// <summary>
        /// Return the BTA Channel data.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>The result of the operation.</returns>
        protected virtual async Task<IGetUsersTVChannelIdsResult> GetUsersTVChannelIds(IUser user)
        {
            // Same single BTA channel fetch as the display-number path, wrapped in a TV channel ID
            // result.
            var channelsResult = await this.GetBTAChannels().ConfigureAwait(false);
            return new GetUsersTVChannelIdsResult(channelsResult);
        }


        /// <summary>
        /// Return the BTA Channel data.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>The result of the operation.</returns>
        protected virtual async Task<IGetUsersCPDTVChannelIdsResult> GetUsersCPDTVChannelIds(IUser user)
        {
            // Same single BTA channel fetch, wrapped in a CPD TV channel ID result.
            var channelsResult = await this.GetBTAChannels().ConfigureAwait(false);
            return new GetUsersCPDTVChannelIdsResult(channelsResult);
        }

        /// <summary>
        /// Return the BTA Channel data.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>The result of the operation.</returns>
        protected virtual async Task<IGetUsersCPDTVReplayChannelIdsResult> GetUsersCPDTVReplayChannelIds(IUser user)
        {
            // Account info is awaited before the channel fetch starts, so the two BTA calls run
            // one after the other rather than concurrently as in GetChannels. If the first call
            // fails, the channel request is never made.
            GetAccountInfoResult accountInfo = await this.GetAccountInfoDetails().ConfigureAwait(false);
            var channelsResult = await this.GetBTAChannels().ConfigureAwait(false);
            return new GetUsersCPDTVReplayChannelIdsResult(channelsResult, accountInfo);
        }

        /// <summary>
        /// Return the BTA Channel data.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>The result of the operation.</returns>
        protected virtual async Task<IGetUsersCPDTVReplayPlusChannelIdsResult> GetUsersCPDTVReplayPlusChannelIds(IUser user)
        {
            // Same order as the replay path: account info first, then channels, and both are
            // handed to the replay-plus result.
            GetAccountInfoResult accountInfo = await this.GetAccountInfoDetails().ConfigureAwait(false);
            var channelsResult = await this.GetBTAChannels().ConfigureAwait(false);
            return new GetUsersCPDTVReplayPlusChannelIdsResult(channelsResult, accountInfo);
        }

        #endregion

        /// <summary>
        /// Each explicit interface member forwards to its protected virtual counterpart, so an
        /// override in a subclass is what interface callers reach.
        /// </summary>
        Task<IGetUsersTVChannelDisplayNumbersResult> IChannelService.GetUsersTVChannelDisplayNumbering(IUser user)
        {
            return this.GetUsersTVChannelDisplayNumbering(user);
        }

        Task<IGetChannelsResult> IChannelService.GetChannels()
        {
            return this.GetChannels();
        }

        Task<IGetUsersTVChannelIdsResult> IChannelService.GetUsersTVChannelIds(IUser user)
        {
            return this.GetUsersTVChannelIds(user);
        }

        Task<IGetUsersCPDTVChannelIdsResult> IChannelService.GetUsersCPDTVChannelIds(IUser user)
        {
            return this.GetUsersCPDTVChannelIds(user);
        }

        Task<IGetUsersCPDTVReplayChannelIdsResult> IChannelService.GetUsersCPDTVReplayChannelIds(IUser user)
        {
            return this.GetUsersCPDTVReplayChannelIds(user);
        }

        Task<IGetUsersCPDTVReplayPlusChannelIdsResult> IChannelService.GetUsersCPDTVReplayPlusChannelIds(IUser user)
        {
            return this.GetUsersCPDTVReplayPlusChannelIds(user);
        }
    }
}
