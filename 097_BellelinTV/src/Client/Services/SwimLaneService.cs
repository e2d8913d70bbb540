/*
 * Builds the contents of hub swimlanes and the hub's list of access points. GetSwimLaneItems
 * chooses one source per lane. A home Now-on-TV lane is built from the account's channels joined
 * to the user's display numbers. A backend lane converts grouped data through
 * SwimLaneItemProvider, and a Sylatro lane is fetched as a scheduler from a URL in the item query.
 * Start and end tiles from QueryConverter wrap the middle items, and nulls are dropped.
 * GetSwimLaneItemsObservable streams the backend path item by item, and GetAccessPoints converts
 * the hub data for the current screen type using the UI language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.Client.Converters;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Sylatro.CMS.Web.SDK;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using Scheduler = Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModelServices;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;
using HubService = Bellelin.TV.BTAIntegration.Services.HubService;

namespace Bellelin.TV.Client.Services
{
	/// <summary>
	/// Fills hub swimlanes from three sources, chosen per lane: home Now-on-TV channels, the
	/// backend swimlane service, or a Sylatro scheduler feed.
	/// </summary>
	public class SwimLaneService : ISwimLaneService
	{
		/// <summary>
		/// A lane counts as home Now-on-TV only when its id contains both this and
		/// NowOnTvIdentifierPrefix, anywhere in the id and with case-sensitive matching, since the
		/// check uses string.Contains rather than StartsWith.
		/// </summary>
		private const string HomeIdentifierPrefix = "HOME";

		private const string NowOnTvIdentifierPrefix = "APP-PX-SL-NOWONTV";

		/// <summary>
		/// Supplies a new SchedulerToSwimlaneConverter as the scheduler converter and delegates to
		/// the full constructor, so every other argument is validated there.
		/// </summary>
		public SwimLaneService(IHubService hubDataService, Bellelin.TV.BTAIntegration.Services.ISwimLaneService swimLaneDataService, IDigitalContentWebService digitalContentWebService, Bellelin.TV.Services.ChannelService.IChannelService dataModelChannelService, Bellelin.TV.DomainModelServices.IChannelService domainModelChannelService, IValueProvider<Bellelin.TV.DomainModel.IUser> userProvider, IReadOnlyAccountProvider readOnlyAccountProvider, Bellelin.Core.Conversion.IConverter<Tuple<HubData, Language>, IList<IAccessPoint>> accessPointConverter, Bellelin.Core.Conversion.IConverter<Query, ISwimLaneItem> queryConverter, IValueProvider<IEnumerable<object>, ISwimLaneItem> swimLaneItemsProvider, IValueProvider<ScreenType> screenTypeProvider, IValueProvider<Language> uiLanguageProvider) : this(hubDataService, swimLaneDataService, digitalContentWebService, dataModelChannelService, domainModelChannelService, userProvider, readOnlyAccountProvider, accessPointConverter, queryConverter, swimLaneItemsProvider, screenTypeProvider, uiLanguageProvider, new SchedulerToSwimlaneConverter())
		{
		}

		public SwimLaneService(IHubService hubDataService, Bellelin.TV.BTAIntegration.Services.ISwimLaneService swimLaneDataService, IDigitalContentWebService digitalContentWebService, Bellelin.TV.Services.ChannelService.IChannelService dataModelChannelService, Bellelin.TV.DomainModelServices.IChannelService domainModelChannelService, IValueProvider<Bellelin.TV.DomainModel.IUser> userProvider, IReadOnlyAccountProvider readOnlyAccountProvider, Bellelin.Core.Conversion.IConverter<Tuple<HubData, Language>, IList<IAccessPoint>> accessPointConverter, Bellelin.Core.Conversion.IConverter<Query, ISwimLaneItem> queryConverter, IValueProvider<IEnumerable<object>, ISwimLaneItem> swimLaneItemsProvider, IValueProvider<ScreenType> screenTypeProvider, IValueProvider<Language> uiLanguageProvider, Bellelin.Core.Conversion.IConverter<Scheduler, IList<ISwimLaneItem>> contentItemsToSwimLaneItemsConverter)
		{
			// Every dependency is mandatory: a null argument throws ArgumentNullException naming
			// the parameter before any field is set.
			HubDataService = hubDataService ?? throw new ArgumentNullException("hubDataService");
			SwimLaneDataService = swimLaneDataService ?? throw new ArgumentNullException("swimLaneDataService");
			DigitalContentWebService = digitalContentWebService ?? throw new ArgumentNullException("digitalContentWebService");
			DataModelChannelService = dataModelChannelService ?? throw new ArgumentNullException("dataModelChannelService");
			DomainModelChannelService = domainModelChannelService ?? throw new ArgumentNullException("domainModelChannelService");
			UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
			ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException("readOnlyAccountProvider");
			AccessPointConverter = accessPointConverter ?? throw new ArgumentNullException("accessPointConverter");
			QueryConverter = queryConverter ?? throw new ArgumentNullException("queryConverter");
			SwimLaneItemProvider = swimLaneItemsProvider ?? throw new ArgumentNullException("swimLaneItemsProvider");
			ScreenTypeProvider = screenTypeProvider ?? throw new ArgumentNullException("screenTypeProvider");
			UiLanguageProvider = uiLanguageProvider ?? throw new ArgumentNullException("uiLanguageProvider");
			SchedulerToSwimlaneItemsConverter = contentItemsToSwimLaneItemsConverter ?? throw new ArgumentNullException("contentItemsToSwimLaneItemsConverter");
		}

		protected IHubService HubDataService { get; }

		protected Bellelin.TV.BTAIntegration.Services.ISwimLaneService SwimLaneDataService { get; }

		protected IDigitalContentWebService DigitalContentWebService { get; }

		/// <summary>
		/// These four are protected fields rather than get-only properties, so subclasses can
		/// reassign them after construction.
		/// </summary>
		protected Bellelin.TV.Services.ChannelService.IChannelService DataModelChannelService;

		protected Bellelin.TV.DomainModelServices.IChannelService DomainModelChannelService;

		protected IValueProvider<Bellelin.TV.DomainModel.IUser> UserProvider;

		protected IReadOnlyAccountProvider ReadOnlyAccountProvider;

		protected Bellelin.Core.Conversion.IConverter<Tuple<HubData, Language>, IList<IAccessPoint>> AccessPointConverter { get; }

		protected Bellelin.Core.Conversion.IConverter<Query, ISwimLaneItem> QueryConverter { get; }

		protected IValueProvider<IEnumerable<object>, ISwimLaneItem> SwimLaneItemProvider { get; }

		protected IValueProvider<ScreenType> ScreenTypeProvider { get; }

		protected IValueProvider<Language> UiLanguageProvider { get; }

		protected Bellelin.Core.Conversion.IConverter<Scheduler, IList<ISwimLaneItem>> SchedulerToSwimlaneItemsConverter { get; }

		protected virtual IObservable<ISwimLaneItem> GetSwimLaneItemsObservable(ISwimLane swimLaneParam, CancellationToken? token)
		{
			// Only the concrete SwimLane carries the Data queries; any other ISwimLane gets a
			// Subject built with no delegate, so this method pushes nothing into it.
			SwimLane swimLane = swimLaneParam as SwimLane;
			if (swimLane == null)
			{
				return new Subject<ISwimLaneItem>((Action)null);
			}
			// Declared and assigned separately because the delegate captures result; a single
			// declaration with the lambda would read an unassigned local and not compile.
			Subject<ISwimLaneItem> result = null;
			result = new Subject<ISwimLaneItem>(delegate()
			{
				// Both tiles are pushed before any backend item, so the stream order differs from
				// GetSwimLaneItems, where the end tile comes last. A lane with both tiles and two
				// groups yields start, end, then the two groups in whatever order their
				// conversions finish.
				ISwimLaneItem startTile = QueryConverter.Convert(swimLane.Data.StartTileQuery);
				if (startTile != null)
				{
					result.PushNext(startTile);
				}
				ISwimLaneItem endTile = QueryConverter.Convert(swimLane.Data.EndTileQuery);
				if (endTile != null)
				{
					result.PushNext(endTile);
				}
				// The async observer is run fire-and-forget, so item pushes can interleave with
				// each other and may come after completion. A failure thrown inside it is
				// reported through PushError.
				SwimLaneDataService.GetSwimLaneItemsObservable(swimLane.Data, token).Subscribe(new Observer<GroupedDataModel>(async delegate(GroupedDataModel groupedData)
				{
					try
					{
						// Cancellation is checked once per group before conversion; the
						// OperationCanceledException is caught below and surfaces as PushError
						// instead of escaping the async handler.
						if (token.HasValue)
						{
							token.Value.ThrowIfCancellationRequested();
						}
						// The conversion is called with no token, so cancellation here rests only
						// on the check above.
						ISwimLaneItem groupItem = await SwimLaneItemProvider.GetValue(groupedData?.Children, null).ConfigureAwait(continueOnCapturedContext: false);
						if (groupItem != null)
						{
							// The group's Index is copied onto the item so a consumer can place
							// items that arrive out of order.
							groupItem.Index = groupedData.Index;
							result.PushNext(groupItem);
						}
					}
					catch (Exception exception)
					{
						result.PushError(exception);
					}
				}, delegate()
				{
					result.PushCompleted();
				}, delegate(Exception ex)
				{
					result.PushError(ex);
				}));
			});
			return result;
		}

		/// <summary>
		///     Provides all supported access points based on the capabilities of the account and on the device.
		///     Guarantees 'Home' is part of the return value.
		/// </summary>
		/// <returns>List of supported access point ID's or null on error</returns>
		protected virtual async Task<IDomainModelResult<IList<IAccessPoint>>> GetAccessPoints(CancellationToken? token)
		{
			// Both provider tasks start before any await, so the language lookup overlaps the
			// screen-type lookup and the hub fetch that needs the screen type.
			Task<ScreenType> screenTypeTask = ScreenTypeProvider.GetValue(token);
			Task<Language> languageTask = UiLanguageProvider.GetValue(token);
			ScreenType screenType = await screenTypeTask.ConfigureAwait(continueOnCapturedContext: false);
			HubService.GetHubResult hubResult = await HubDataService.GetHub(screenType).ConfigureAwait(continueOnCapturedContext: false);
			Language language = await languageTask.ConfigureAwait(continueOnCapturedContext: false);
			// The hub result's status and the converted list are combined; a null hubResult still
			// passes a null HubData into the converter.
			return DomainModelResultFactory.Create(hubResult, AccessPointConverter.Convert(Tuple.Create(hubResult?.HubData, language)));
		}

		/// <summary>
		///     Gets the list of all swimlane items included in the provided swimlane id
		/// </summary>
		/// <param name="swimLaneParam">Swimlane Id</param>
		/// <param name="token">Get all swimlane items cancellation token</param>
		protected virtual async Task<IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItems(ISwimLane swimLaneParam, CancellationToken? token)
		{
			List<ISwimLaneItem> swimLaneItems = new List<ISwimLaneItem>();

			// Anything other than a SwimLane yields an empty list wrapped in a plain
			// DomainModelResult, without tiles.
			if (!(swimLaneParam is SwimLane swimLane))
			{
				return new DomainModelResult<IList<ISwimLaneItem>>(swimLaneItems);
			}

			// The start tile is added even when the converter returns null; the null is removed at
			// the end, which keeps the start tile first and the end tile last.
			swimLaneItems.Add(QueryConverter.Convert(swimLane.Data.StartTileQuery));

			GetSwimLaneItemsResult swimlaneItemsResult = null;

			// Example: an id "APP-PX-SL-NOWONTV-HOME" takes this branch, while an id with only the
			// NOWONTV part falls through to the Sylatro check. A null Id makes both tests false.
			// Because this test comes first, a Sylatro-flagged lane with both substrings is still
			// built from channels.
			if (swimLaneParam.Id?.Contains(NowOnTvIdentifierPrefix) == true && swimLaneParam.Id?.Contains(HomeIdentifierPrefix) == true) 
			{
				swimLaneItems.AddRange(await GetNowOnTVSwimLaneItems(token).ConfigureAwait(continueOnCapturedContext: false));
			}
			else if (!swimLaneParam.IsSylatroType)
			{
				// The raw result is kept for its status at the return; a null result or a null
				// item list gives an empty list through the helper's null check.
				swimlaneItemsResult = await SwimLaneDataService.GetSwimLaneItems(swimLane.Data).ConfigureAwait(continueOnCapturedContext: false);
				swimLaneItems.AddRange(await GetSwimLaneItems(swimlaneItemsResult?.SwimLaneItems, token).ConfigureAwait(continueOnCapturedContext: false));
			}
			else
			{
				swimLaneItems.AddRange(await GetSylatroSwimLaneItems(swimLaneParam, token).ConfigureAwait(continueOnCapturedContext: false));
			}

			swimLaneItems.Add(QueryConverter.Convert(swimLane.Data.EndTileQuery));

			// Produces a new list in the same order without null entries from tiles, converters or
			// the scheduler feed.
			swimLaneItems = FilterNullSwimlaneItems(swimLaneItems);

			// Backend HTTP status is carried only by the non-Sylatro branch. The Now-on-TV and
			// scheduler branches report a non-HTTP result.
			return !swimLaneParam.IsSylatroType && swimlaneItemsResult != null ? DomainModelResultFactory.Create(swimlaneItemsResult, swimLaneItems) : DomainModelResultFactory.CreateNonHttpDomainModelResult(swimLaneItems);
		}

		private List<ISwimLaneItem> FilterNullSwimlaneItems(List<ISwimLaneItem> items)
		{
			return items.Where(item => item != null).ToList();
		}

		/// <summary>
		///     Gets the list of all Sylatro swimlane items included in the provided swimlane id
		/// </summary>
		/// <param name="swimLaneParam">Swimlane Id</param>
		/// <param name="token">Get all swimlane items cancellation token</param>
		private async Task<IList<ISwimLaneItem>> GetSylatroSwimLaneItems(ISwimLane swimLaneParam, CancellationToken? token)
		{
			List<ISwimLaneItem> swimLaneItems = new List<ISwimLaneItem>();

			// Re-checks the type and flag so a non-Sylatro or non-SwimLane input returns an empty
			// list.
			if (swimLaneParam is SwimLane swimLane && swimLaneParam.IsSylatroType)
			{
				Query itemQuery = swimLane.Data.ItemQuery;
				// The feed address is the first parameter named exactly "url". A missing item
				// query, parameter list or url parameter returns an empty list without a request.
				QueryParameter queryUrlParameter = itemQuery?.Parameters?.FirstOrDefault(m => m.Name == "url");

				if (queryUrlParameter == null)
				{
					return swimLaneItems;
				}

				// The Uri constructor throws on a null, relative or malformed value, and nothing
				// here catches it, so it propagates out of GetSwimLaneItems.
				GetSchedulerRequest getSchedulerRequest = new GetSchedulerRequest(new Uri(queryUrlParameter.Value));
				GetSchedulerResponse getSchedulerResponse = await DigitalContentWebService.GetScheduler(getSchedulerRequest, token).ConfigureAwait(continueOnCapturedContext: false);

				// Any response other than SuccessResponse yields the empty list; on success the
				// converter's list is returned as is.
				if (getSchedulerResponse is SuccessResponse successResponse)
				{
					return SchedulerToSwimlaneItemsConverter.Convert(successResponse.Scheduler);
				}
			}

			return swimLaneItems;
		}

		/// <summary>
		///     Converts all the <see cref="GroupedDataModel" />s into <see cref="ISwimLaneItem" /> using the
		///     <see cref="SwimLaneItemProvider" />.
		/// </summary>
		/// <param name="swimLaneItemsData">Swimlane items to convert</param>
		/// <param name="cancellationToken">Cancellation token</param>
		private async Task<IList<ISwimLaneItem>> GetSwimLaneItems(IEnumerable<GroupedDataModel> swimLaneItemsData, CancellationToken? cancellationToken)
		{
			List<ISwimLaneItem> list = new List<ISwimLaneItem>();
			if (swimLaneItemsData != null)
			{
				// ToList starts every conversion at once and fixes the task list; without it the
				// lazy Select would call GetValue again when enumerated below, starting each
				// conversion twice.
				List<Task<ISwimLaneItem>> source = swimLaneItemsData.Select((GroupedDataModel model) => SwimLaneItemProvider.GetValue(model.Children, cancellationToken)).ToList();
				// If any conversion fails, this await throws and no partial list is returned;
				// results keep the input order.
				await Task.WhenAll(source).ConfigureAwait(continueOnCapturedContext: false);
				list.AddRange(source.Select((Task<ISwimLaneItem> t) => t.Result));
			}
			return list;
		}

		/// <summary>
		/// Gets the list of all NowOnTV swimlane items from channels including adult content, if user has enabled adult content
		/// </summary>
		/// <param name="cancellationToken">Get all swimlane items cancellation token</param>
		private async Task<IList<ISwimLaneItem>> GetNowOnTVSwimLaneItems(CancellationToken? cancellationToken)
		{
			// The cap is applied before the broadcast filter and the join. For example, if 3 of
			// the first 15 channels are not broadcast-enabled, at most 12 items appear even when
			// more channels follow. The cap takes the first 15 in service order, not the 15 lowest
			// display numbers.
			const int NowOnTvMaxItems = 15;
			Task<Bellelin.TV.DomainModel.IUser> userTask = UserProvider.GetValue(cancellationToken);
			Task<Bellelin.TV.DomainModel.IAccount> accountTask = ReadOnlyAccountProvider.GetActiveAccount();
			await Task.WhenAll(userTask, accountTask).ConfigureAwait(false);
			// The display-numbering call needs the data-model user, so it is unwrapped from its
			// decorator; a user that is not a decorator becomes null.
			var user = (userTask.Result as IDecorator<Bellelin.TV.DataModel.IUser>)?.DecoratedObject;
			var account = accountTask.Result;
			var channels = GetUserChannels(account, cancellationToken);
			var channelsNumbers = GetChannelNumbers(user);
			// Channels and display numbers are fetched in parallel. Either helper returns null
			// when its service reports an error, and then the lane is left empty.
			await Task.WhenAll(channels, channelsNumbers).ConfigureAwait(false);
			var channelsResult = channels.Result;
			var channelNumbersResult = channelsNumbers.Result;
			if (channelsResult == null || channelNumbersResult == null)
			{
				return new List<ISwimLaneItem>();
			}
			// Join is an inner join. Channels without a display-number entry are dropped, and a
			// channel with several matching entries appears once per entry, sorted by display
			// number.
			return channelsResult.Take(NowOnTvMaxItems)
				.Where(channel => channel.IsBroadcastEnabled)
				.Join(channelNumbersResult, channel => channel.Id, number => number.ChannelId, (channel, number) => new { channel, number })
				.OrderBy(m => m.number.DisplayNumber)
				.Select(m => new ChannelSwimLaneItem(m.channel))
				.ToList<ISwimLaneItem>();
		}

		private async Task<ICollection<IChannelDisplayNumber>> GetChannelNumbers(Bellelin.TV.DataModel.IUser user)
		{
			var getUsersTVChannelDisplayNumbersResult = await DataModelChannelService.GetUsersTVChannelDisplayNumbering(user).ConfigureAwait(continueOnCapturedContext: false);
			// An error is turned into null so that GetNowOnTVSwimLaneItems returns an empty lane
			// instead of a partial one.
			return getUsersTVChannelDisplayNumbersResult.Error == null ? getUsersTVChannelDisplayNumbersResult.UsersTVChannelDisplayNumbers : null;
		}

		private async Task<ICollection<Bellelin.TV.DomainModel.IChannel>> GetUserChannels(Bellelin.TV.DomainModel.IAccount account, CancellationToken? token = null)
		{
			var getUserChannelsResult =
				await DomainModelChannelService.GetUserChannels(account,
					ChannelContextFlag.DefaultContextForShortLineup, token)
					.ConfigureAwait(continueOnCapturedContext: false);
			// Same error-to-null rule as GetChannelNumbers, fetched for the account in the
			// short-lineup channel context.
			return getUserChannelsResult.Error == null ? getUserChannelsResult.Result : null;
		}

		/// <summary>
		/// The explicit interface members forward to protected virtual methods, so overrides in
		/// subclasses take effect through ISwimLaneService.
		/// </summary>
		Task<IDomainModelResult<IList<IAccessPoint>>> ISwimLaneService.GetAccessPoints(CancellationToken? token)
		{
			return GetAccessPoints(token);
		}

		Task<IDomainModelResult<IList<ISwimLaneItem>>> ISwimLaneService.GetSwimLaneItems(ISwimLane swimLaneParam, CancellationToken? token)
		{
			return GetSwimLaneItems(swimLaneParam, token);
		}

		IObservable<ISwimLaneItem> ISwimLaneService.GetSwimLaneItemsObservable(ISwimLane swimLaneParam, CancellationToken? token)
		{
			return GetSwimLaneItemsObservable(swimLaneParam, token);
		}
	}
}
