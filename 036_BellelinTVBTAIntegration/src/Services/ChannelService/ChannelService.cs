/*
 * Adapts the bridge's channel and account-info services to the TV channel service interface. Each
 * interface method asks the inherited CreateNetworkSpecificRequestParameters to build request
 * parameters, sends the request and wraps the bridge reply in a result type that converts it. All
 * channel lookups share the protected GetChannels, so every call sends a new channel request and
 * nothing is cached. The replay variants fetch account info first and then channels, one after the
 * other. Only the full channel list has its image sources resolved through ServerProvider before
 * it is returned.
 */
namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
	public class ChannelService : BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, TV.Services.ChannelService.IChannelService
	{
		#region Constructors

		/// <summary>
		/// The selector goes to the base class, which uses it to build the network-specific request
		/// parameters. Each of the other three dependencies is checked and throws
		/// ArgumentNullException when null, so the properties below are never null after
		/// construction.
		/// </summary>
		public ChannelService(Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, BTA.Bridge.Services.TaskBased.IGlobalDataService btaGlobalDataService, BTA.Bridge.Services.TaskBased.IAccountInfoService btaAccountInfoService, Core.Providers.TaskBased.IValueProvider<BTAIntegration.Model.ServerType, BTAIntegration.Model.Server> serverProvider)
		: base(networkSpecificRequestParameterFactoryComponentSelector) { BTAGlobalDataService = btaGlobalDataService ?? throw new System.ArgumentNullException(nameof(btaGlobalDataService)); BTAAccountInfoService = btaAccountInfoService ?? throw new System.ArgumentNullException(nameof(btaAccountInfoService));
			ServerProvider = serverProvider ?? throw new System.ArgumentNullException(nameof(serverProvider));
		}

		#endregion Constructors

		#region Protected Properties

		protected virtual BTA.Bridge.Services.TaskBased.IGlobalDataService BTAGlobalDataService { get; }

		protected virtual BTA.Bridge.Services.TaskBased.IAccountInfoService BTAAccountInfoService { get; }

		/// <summary>
		/// Used only by the interface GetChannels, to fill in image sources on the converted
		/// channels.
		/// </summary>
		public Core.Providers.TaskBased.IValueProvider<BTAIntegration.Model.ServerType, BTAIntegration.Model.Server> ServerProvider { get; }

		#endregion Protected Properties

		#region Protected Methods

		/// <summary>
		/// Builds the request parameters first and then awaits the account-info call with them, so
		/// the two steps always run in that order.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<BTA.Services.TaskBased.GetAccountInfoResult> GetAccountInfoDetails()
		{
			var accountInfoRequest = await CreateGetAccountInfoRequestParameters().ConfigureAwait(false);
			return await BTAAccountInfoService.GetAccountInfo(accountInfoRequest).ConfigureAwait(false);
		}

		/// <summary>
		/// The lambda receives the network-specific parameters from the base class and wraps them
		/// in an account-info request.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<BTA.Services.GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters() => await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new BTA.Services.GetAccountInfoRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(false);

		/// <summary>
		/// IncludeChannelMetaData is set on every channel request this class sends, so each result
		/// type below is built from a reply of the same shape.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<BTA.Services.GetChannelsRequestParameters> CreateGetChannelsRequestParameters() => await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => { var parameters = new BTA.Services.GetChannelsRequestParameters(networkSpecificRequestParameters); parameters.IncludeChannelMetaData = true; return parameters; }).ConfigureAwait(false);

		/// <summary>
		/// Shared by every channel-based interface method below; each call sends its own request.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<BTA.Services.TaskBased.GetChannelsResult> GetChannels()
		{
			var channnelsRequest = await CreateGetChannelsRequestParameters().ConfigureAwait(false);
			return await BTAGlobalDataService.GetChannels(channnelsRequest).ConfigureAwait(false);
		}

		#endregion Protected Methods

		#region IChannelService implementation

		/// <summary>
		/// Converts the bridge reply into the TV result first, then resolves image sources on its
		/// Channels collection, and returns the same result object.
		/// </summary>
		async System.Threading.Tasks.Task<TV.Services.ChannelService.IGetChannelsResult> TV.Services.ChannelService.IChannelService.GetChannels()
		{
			var getChannelsResult = await GetChannels().ConfigureAwait(false);
			var channelsResult = new GetChannelsResult(getChannelsResult);

			// Awaited before the return, so callers only ever get channels whose image sources
			// have already been set.
			await BTAIntegration.Model.ServerProviderExtensions.SetImageSources(ServerProvider, channelsResult.Channels).ConfigureAwait(false);

			return channelsResult;
		}

		/// <summary>
		/// This method and the two after it each fetch the whole channel list and leave the
		/// selection of numbers or ids to their result type's constructor.
		/// </summary>
		async System.Threading.Tasks.Task<TV.Services.ChannelService.IGetUsersTVChannelDisplayNumbersResult> TV.Services.ChannelService.IChannelService.GetUsersTVChannelDisplayNumbering(TV.DataModel.IUser user) => new GetUsersTVChannelDisplayNumbersResult(await GetChannels().ConfigureAwait(false));

		async System.Threading.Tasks.Task<TV.Services.ChannelService.IGetUsersTVChannelIdsResult> TV.Services.ChannelService.IChannelService.GetUsersTVChannelIds(TV.DataModel.IUser user) => new GetUsersTVChannelIdsResult(await GetChannels().ConfigureAwait(false));

		async System.Threading.Tasks.Task<TV.Services.ChannelService.IGetUsersCPDTVChannelIdsResult> TV.Services.ChannelService.IChannelService.GetUsersCPDTVChannelIds(TV.DataModel.IUser user) => new GetUsersCPDTVChannelIdsResult(await GetChannels().ConfigureAwait(false));

		async System.Threading.Tasks.Task<TV.Services.ChannelService.IGetUsersCPDTVReplayChannelIdsResult> TV.Services.ChannelService.IChannelService.GetUsersCPDTVReplayChannelIds(TV.DataModel.IUser user)
		{
			// Account info is awaited before the channel request starts, so this method makes two
			// calls in sequence and the result sees both replies.
			var accountInfoDetails = await GetAccountInfoDetails().ConfigureAwait(false);
			return new GetUsersCPDTVReplayChannelIdsResult(await GetChannels().ConfigureAwait(false), accountInfoDetails);
		}

		async System.Threading.Tasks.Task<TV.Services.ChannelService.IGetUsersCPDTVReplayPlusChannelIdsResult> TV.Services.ChannelService.IChannelService.GetUsersCPDTVReplayPlusChannelIds(TV.DataModel.IUser user)
		{
			var accountInfoDetails = await GetAccountInfoDetails().ConfigureAwait(false);
			return new GetUsersCPDTVReplayPlusChannelIdsResult(await GetChannels().ConfigureAwait(false), accountInfoDetails);
		}

		#endregion IChannelService implementation
	}
}
