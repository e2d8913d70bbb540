/*
 * Turns content models such as airings, VOD items, banners, recording and channel references, or
 * collections of them, into swim-lane items. A single model is dispatched on its runtime type. An
 * airing is resolved against its channel, converted to a domain airing, and given a feature
 * subscription, replay info and the current time before it is wrapped. Replay info comes from two
 * concurrent replay service queries, one for the offer and one for entitlements, built from the
 * active account, client identity and consumption context. A collection of one model unwraps to a
 * single item, while larger collections are converted concurrently and wrapped in a grouped item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Context;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.DeviceManagement;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using static Bellelin.TV.DomainModel.Airing;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using IChannel = Bellelin.TV.DomainModel.IChannel;
using IAccount = Bellelin.TV.DomainModel.IAccount;
using IFeatureSubscription = Bellelin.TV.DomainModel.IFeatureSubscription;
using IVOD = Bellelin.TV.VODCatalog.API.IVOD;
using IIdentifiable = Bellelin.Core.Identification.IIdentifiable<string>;
using ClientType = Bellelin.TVReplay.API.InformationModel.ClientType;

namespace Bellelin.TV.Client.Converters
{
	/// <summary>
	/// Implements the token-taking and plain provider interfaces for both single and collection
	/// input, and all four route to the same two conversion methods.
	/// </summary>
	public class SwimLaneItemProvider :
		IValueProvider<object, ISwimLaneItem>,
		Bellelin.Core.Providers.IValueProvider<object, Task<ISwimLaneItem>>,
		IValueProvider<IEnumerable<object>, ISwimLaneItem>,
		Bellelin.Core.Providers.IValueProvider<IEnumerable<object>, Task<ISwimLaneItem>>
	{
		/// <summary>
		/// Every dependency is required; a null argument throws ArgumentNullException naming that
		/// parameter.
		/// </summary>
		public SwimLaneItemProvider(
			IRecordingService recordingService,
			IChannelService channelService,
			IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> airingConverter,
			IConverter<BannerDataModel, BannerSwimLaneItem> bannerConverter,
			IContentDiscoveryCapability replayContentDiscoveryCapability,
			IEntitlementDiscoveryCapability replayEntitlementDiscoveryCapability,
			IReadOnlyAccountProvider currentAccountProvider,
			IValueProvider<ISystemInformation> currentSystemInformationProvider,
			IValueProvider<IConsumptionContext> replayConsumptionContextProvider,
			IConverter<IAiringDataModel, BroadcastIdentifier> airingDataModelToReplayBroadcastIdentifierConverter,
			IConverter<IAccount, AccountIdentifier> accountToAccountIdentifierContextMapper,
			IConverter<ISystemInformation, ClientIdentifier> systemInformationToClientIdentifierConverter,
			ISubscriptionService subscriptionService,
			ITimeService timeService,
			IConverter<Tuple<IOfferedBroadcast, IEntitledBroadcast, IConsumptionContext>, ReplayInfo> replayInfoToAiringReplayInfoConverter)
		{
			RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
			ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
			AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
			BannerConverter = bannerConverter ?? throw new ArgumentNullException(nameof(bannerConverter));
			ReplayContentDiscoveryCapability = replayContentDiscoveryCapability ?? throw new ArgumentNullException(nameof(replayContentDiscoveryCapability));
			ReplayEntitlementDiscoveryCapability = replayEntitlementDiscoveryCapability ?? throw new ArgumentNullException(nameof(replayEntitlementDiscoveryCapability));
			CurrentAccountProvider = currentAccountProvider ?? throw new ArgumentNullException(nameof(currentAccountProvider));
			CurrentSystemInformationProvider = currentSystemInformationProvider ?? throw new ArgumentNullException(nameof(currentSystemInformationProvider));
			ReplayConsumptionContextProvider = replayConsumptionContextProvider ?? throw new ArgumentNullException(nameof(replayConsumptionContextProvider));
			AiringDataModelToReplayBroadcastIdentifierConverter =
				airingDataModelToReplayBroadcastIdentifierConverter ?? throw new ArgumentNullException(nameof(airingDataModelToReplayBroadcastIdentifierConverter));
			TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
			SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
			ReplayInfoToAiringReplayInfoConverter = replayInfoToAiringReplayInfoConverter ?? throw new ArgumentNullException(nameof(replayInfoToAiringReplayInfoConverter));
			AccountToAccountIdentifierContextMapper = accountToAccountIdentifierContextMapper ?? throw new ArgumentNullException(nameof(accountToAccountIdentifierContextMapper));
			SystemInformationToClientIdentifierConverter = systemInformationToClientIdentifierConverter ?? throw new ArgumentNullException(nameof(systemInformationToClientIdentifierConverter));
		}

		protected IRecordingService RecordingService { get; }
		protected IChannelService ChannelService { get; }
		protected IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> AiringConverter { get; }
		protected IContentDiscoveryCapability ReplayContentDiscoveryCapability { get; }
		protected IEntitlementDiscoveryCapability ReplayEntitlementDiscoveryCapability { get; }
		protected IReadOnlyAccountProvider CurrentAccountProvider { get; }
		protected IValueProvider<ISystemInformation> CurrentSystemInformationProvider { get; }
		protected IValueProvider<IConsumptionContext> ReplayConsumptionContextProvider { get; }
		protected IConverter<IAiringDataModel, BroadcastIdentifier> AiringDataModelToReplayBroadcastIdentifierConverter { get; }
		protected IConverter<IAccount, AccountIdentifier> AccountToAccountIdentifierContextMapper { get; }
		protected IConverter<ISystemInformation, ClientIdentifier> SystemInformationToClientIdentifierConverter { get; }
		protected IConverter<BannerDataModel, BannerSwimLaneItem> BannerConverter { get; }
		protected ITimeService TimeService { get; }
		/// <summary>
		/// Virtual, so a derived class can return a different subscription service from the one
		/// passed to the constructor.
		/// </summary>
		protected virtual ISubscriptionService SubscriptionService { get; }

		/// <summary>
		/// Combines the offered broadcast, the entitled broadcast and the consumption context into
		/// ReplayInfo; a null result makes ApplyReplayContext clear the airing's replay context.
		/// </summary>
		public virtual IConverter<Tuple<IOfferedBroadcast, IEntitledBroadcast, IConsumptionContext>, ReplayInfo> ReplayInfoToAiringReplayInfoConverter { get; }

		/// <summary>
		/// Cases are tested in order, so a model matching several types takes the first match. For
		/// example, an IAiringDataModel that is also an ISwimLaneItem is rebuilt, not returned as
		/// is.
		/// </summary>
		protected virtual async Task<ISwimLaneItem> ToSwimLaneItem(object model)
		{
			switch (model)
			{
				case IAiringDataModel airingDataModel:
					// The channel is read from the Result of the awaited service response and
					// paired with the data model for conversion.
					IChannel channelDomainModel = (await ChannelService.GetChannel(airingDataModel.ChannelId).ConfigureAwait(false)).Result;
					IAiring airingDomainModel = AiringConverter.Convert(Tuple.Create(airingDataModel, channelDomainModel));

					// Awaited before the item is built, so subscription, replay and time contexts
					// are already set when AiringSwimLaneItem is created.
					await ApplyContexts(airingDomainModel.ConvertDecorating<IAiring, Airing>(), airingDataModel).ConfigureAwait(false);

					return new AiringSwimLaneItem(airingDomainModel);

				case IVOD vod:
					// A VOD that already is a swim-lane item is returned unchanged; otherwise it
					// is wrapped.
					return model as ISwimLaneItem ?? new VODSwimLaneItem(vod);

				case BannerDataModel banner:
					// The comparison is strict and uses the local system clock, not TimeService.
					// With an EndDate of 18:00, a call at 17:59 converts the banner. A call at
					// 18:00 returns the model itself if it is an ISwimLaneItem, and null
					// otherwise.
					return banner.EndDate > DateTime.Now ? BannerConverter.Convert(banner) : model as ISwimLaneItem;

				case RecordingRefDataModel recordingRef:
					// The Id is read through the IIdentifiable interface; the `is { }` pattern
					// yields an item only when the lookup returned a recording, and null
					// otherwise.
					return (await RecordingService.GetRecording(((IIdentifiable)recordingRef)?.Id).ConfigureAwait(false)).Result is { } recordingDomainModel
						? new RecordingSwimLaneItem(recordingDomainModel)
						: null;

				case ChannelRefDataModel channelRef:
					// Same pattern as recordings: a channel that is not found yields null, not an
					// empty item.
					return (await ChannelService.GetChannel(((IIdentifiable)channelRef)?.Id).ConfigureAwait(false)).Result is { } foundChannel
						? new ChannelSwimLaneItem(foundChannel)
						: null;

				default:
					// Any other model, including a null model, which matches no type pattern,
					// passes through only if it is already an ISwimLaneItem, and otherwise becomes
					// null.
					return model as ISwimLaneItem ?? null;
			}
		}

		/// <summary>
		/// Skips all work for a null airing. Subscription and replay contexts are fetched
		/// concurrently, and each catches its own failures, so WhenAll waits for both. The time
		/// context is set only after both finish.
		/// </summary>
		private async Task ApplyContexts(Airing airing, IAiringDataModel airingDataModel)
		{
			if (airing != null)
			{
				await Task.WhenAll(
					ApplyFeatureSubscriptionContext(airing),
					ApplyReplayContext(airing, airingDataModel)).ConfigureAwait(false);

				// Applied only when the airing also implements IContextualizable<DateTime>;
				// otherwise the fetched time is unused.
				DateTime currentTime = TimeService.GetCurrentTime();

				if (airing is IContextualizable<DateTime> contextuablizable)
				{
					contextuablizable.Context = currentTime;
				}
			}
		}

		/// <summary>
		/// A found subscription replaces the context and a null result clears it. Any exception
		/// from the account or subscription lookup leaves the previous context as it was.
		/// </summary>
		private async Task ApplyFeatureSubscriptionContext(IContextualizable<IFeatureSubscription> airing)
		{
			if (airing == null)
			{
				return;
			}

			try
			{
				// The active account is the only input to the subscription lookup.
				var account = await CurrentAccountProvider.GetActiveAccount().ConfigureAwait(false);
				var subscriptions = await SubscriptionService.GetFeatureSubscription(account)
					.ConfigureAwait(false);

				var matchingSubscription = subscriptions.Result;

				if (matchingSubscription != null)
				{
					airing.Context = matchingSubscription;
				}
				else
				{
					airing.ClearContext();
				}
			}
			catch
			{
				// Do nothing and leave the current context value.
			}
		}

		/// <summary>
		/// The replay context is set from the converter's result or cleared when that result is
		/// null. An exception, including one from converting the broadcast identifier, leaves the
		/// previous context in place.
		/// </summary>
		private async Task ApplyReplayContext(IContextualizable<ReplayInfo> airing, IAiringDataModel airingDataModel)
		{
			if (airing == null)
			{
				return;
			}

			try
			{
				var replayableAiringTask = GetReplayableAiring(airingDataModel);
				// Fetched here to feed the converter; GetReplayableAiring requests the consumption
				// context separately for its own query.
				var consumptionContextTask = ReplayConsumptionContextProvider.GetValue(null);
				await Task.WhenAll(consumptionContextTask, replayableAiringTask).ConfigureAwait(false);

				var replayableAiring = replayableAiringTask.Result;
				// GetReplayableAiring returns a pair of nulls on failure, so the converter may
				// receive null offer and entitlement alongside a real consumption context.
				var replayInfo = ReplayInfoToAiringReplayInfoConverter.Convert(Tuple.Create(replayableAiring?.Item1, replayableAiring?.Item2, consumptionContextTask.Result));

				if (replayInfo != null)
				{
					airing.Context = replayInfo;
				}
				else
				{
					airing.ClearContext();
				}
			}
			catch
			{
				// Do nothing and leave the current context value.
			}
		}

		/// <summary>
		/// Fixed managed-client, managed-network context that is queried in addition to the active
		/// one when the active context differs from it.
		/// </summary>
		private static readonly IConsumptionContext _ReplayOnTVConsumptionContext =
			new ConsumptionContext(ClientType.Managed, NetworkType.Managed);

		/// <summary>
		/// The broadcast identifier is converted outside the try block, so a failure there
		/// propagates to the caller rather than producing the null pair.
		/// </summary>
		private async Task<Tuple<IOfferedBroadcast, IEntitledBroadcast>> GetReplayableAiring(IAiringDataModel airingDataModel, CancellationToken? cancellationToken = default)
		{
			BroadcastIdentifier broadcastId = AiringDataModelToReplayBroadcastIdentifierConverter.Convert(airingDataModel);

			try
			{
				AccountIdentifier accountId;
				ClientIdentifier clientId;
				ClientType activeClientType;
				NetworkType activeNetworkType;

				var accountTask = CurrentAccountProvider.GetActiveAccount();

				var systemInformationTask = CurrentSystemInformationProvider
					.GetValue(cancellationToken);

				var consumptionContextTask = ReplayConsumptionContextProvider.GetValue(null);

				// Account, system information and consumption context are fetched concurrently. A
				// failure in any of them, or in the later conversions, falls through to the catch
				// and returns a pair of nulls.
				await Task.WhenAll(accountTask, systemInformationTask, consumptionContextTask).ConfigureAwait(false);
				
				accountId = AccountToAccountIdentifierContextMapper.Convert(accountTask.Result);
				clientId = SystemInformationToClientIdentifierConverter.Convert(systemInformationTask.Result);

				//Here we only want the network and client types to check the real availability.

				activeClientType = consumptionContextTask.Result.ClientType;
				activeNetworkType = consumptionContextTask.Result.NetworkType;

				// The cancellation token is forwarded here to both replay service calls.
				return await GetReplayableAiring(accountId, clientId, broadcastId, activeNetworkType, activeClientType, cancellationToken)
					.ConfigureAwait(false);
			}
			catch
			{
				// In case we don't have some parameters, we cannot do the request and check the replay capabilities.

				return Tuple.Create((IOfferedBroadcast)null, (IEntitledBroadcast)null);
			}
		}

		/// <summary>
		/// Builds one offer query and one entitlement query sharing the same account, consumption
		/// contexts and broadcast, runs them concurrently and extracts the matching broadcast from
		/// each successful response.
		/// </summary>
		private async Task<Tuple<IOfferedBroadcast, IEntitledBroadcast>> GetReplayableAiring(
			AccountIdentifier accountId,
			ClientIdentifier clientId,
			BroadcastIdentifier broadcastId,
			NetworkType activeNetworkType,
			ClientType activeClientType,
			CancellationToken? cancellationToken)
		{
			var consumptionContexts = new List<IConsumptionContext>
			{
				new ConsumptionContext(activeClientType, activeNetworkType)
			};

			// Both conditions must hold. An active context with a Managed client type and any
			// network type yields a single context, and the managed fallback is added only when
			// neither type is Managed.
			if (activeClientType != _ReplayOnTVConsumptionContext.ClientType
				&& activeNetworkType != _ReplayOnTVConsumptionContext.NetworkType)
			{
				consumptionContexts.Add(_ReplayOnTVConsumptionContext);
			}

			var replayOfferQuery = new Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer.RequestModel(accountId, consumptionContexts, broadcastId);
			var replayEntitleQuery = new Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements.RequestModel(accountId, consumptionContexts, broadcastId);

			// The execution context mirrors the active client and network types and sends no IP
			// address or geolocation.
			var replayExecutionContext = new Bellelin.TVReplay.API.Service.ExecutionContext(
				clientId: clientId,
				typeOfServiceConsumer: activeClientType,
				typeOfNetworkUsed: activeNetworkType,
				ipAddress: null,
				geolocation: null);

			var offerTask = ReplayContentDiscoveryCapability.GetBroadcastOffer(replayOfferQuery, replayExecutionContext, cancellationToken);
			var entitleTask = ReplayEntitlementDiscoveryCapability.GetBroadcastEntitlements(replayEntitleQuery, replayExecutionContext, cancellationToken);

			IOfferedBroadcast offeredBroadcast = null;
			IEntitledBroadcast entitledBroadcast = null;

			// A faulted call rethrows here and reaches the first overload's catch, which turns it
			// into a pair of nulls.
			await Task.WhenAll(offerTask, entitleTask).ConfigureAwait(false);

			// Offer and entitlement are read independently, so a non-success response leaves only
			// its own half null.
			if (offerTask.Result is Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer.ISuccessResponseModel offerResponse)
			{
				offeredBroadcast = offerResponse.MatchingBroadcast;
			}

			if (entitleTask.Result is Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements.ISuccessResponseModel entitleResponse)
			{
				entitledBroadcast = entitleResponse.MatchingBroadcast;
			}

			return Tuple.Create(offeredBroadcast, entitledBroadcast);
		}

		/// <summary>
		/// A null or empty input yields null. A single model is converted exactly like a lone
		/// object, with no group wrapper. Two or more are grouped. ToList enumerates the input
		/// once.
		/// </summary>
		protected virtual Task<ISwimLaneItem> ToSwimLaneItem(IEnumerable<object> modelsEnumerable)
		{
			if (modelsEnumerable == null)
			{
				return Task.FromResult((ISwimLaneItem)null);
			}

			List<object> models = modelsEnumerable.ToList();

			if (models.Count == 0)
			{
				return Task.FromResult((ISwimLaneItem)null);
			}
			else if (models.Count == 1)
			{
				return ToSwimLaneItem(models[0]);
			}
			else
			{
				// Group them up.

				return ToGroupedSwimLaneItem(models);
			}
		}

		/// <summary>
		/// The ToList makes every conversion start once, before the await. Without it, the Select
		/// at the end would run ToSwimLaneItem again. Input order is kept, and null results such as
		/// unknown recordings remain as null entries.
		/// </summary>
		protected virtual async Task<ISwimLaneItem> ToGroupedSwimLaneItem(IEnumerable<object> models)
		{
			IEnumerable<Task<ISwimLaneItem>> tasks = models.Select(m => ToSwimLaneItem(m)).ToList();

			await Task.WhenAll(tasks).ConfigureAwait(false);

			var list = tasks.Select(t => t.Result).ToList();

			return new GroupedSwimLaneItem(list);
		}

		#region IValueProvider<...> implementations

		/// <summary>
		/// The cancellation token is not passed on; conversion runs to completion regardless.
		/// </summary>
		Task<ISwimLaneItem> IValueProvider<object, ISwimLaneItem>.GetValue(object input, CancellationToken? token)
		{
			return ToSwimLaneItem(input);
		}

		Task<ISwimLaneItem> IValueProvider<IEnumerable<object>, ISwimLaneItem>.GetValue(IEnumerable<object> input, CancellationToken? token)
		{
			return ToSwimLaneItem(input);
		}

		Task<ISwimLaneItem> Bellelin.Core.Providers.IValueProvider<object, Task<ISwimLaneItem>>.GetValue(object input)
		{
			return ToSwimLaneItem(input);
		}

		Task<ISwimLaneItem> Bellelin.Core.Providers.IValueProvider<IEnumerable<object>, Task<ISwimLaneItem>>.GetValue(IEnumerable<object> input)
		{
			return ToSwimLaneItem(input);
		}

		#endregion
	}
}
