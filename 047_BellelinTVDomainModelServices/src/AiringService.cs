/*
 * Answers airing queries in domain-model form on top of the data-layer airing services, in a
 * task-based and an observable variant. The queries cover current airings per channel, airings in
 * a time window, the previous or next replayable airing, and single airings by a composite id or
 * by broadcast identifiers. Each query turns domain channels or airings into data-model request
 * parameters and calls the data service. Each returned airing data model goes back through
 * ConvertAiring with its channel. ConvertAiring sets the current time on the airing and starts
 * background lookups that later set its feature subscription and replay info. The settable
 * ChannelService must be assigned before the id-based and broadcast-identifier lookups, which call
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Identification;
using Bellelin.Core.Observer;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Services.AiringService;
using Bellelin.TV.Services.AiringService.Observable;
using Bellelin.TV.Services.AiringService.TaskBased;
using Bellelin.Core.Context;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using static Bellelin.TV.DomainModel.Airing;
using DomainAiring = Bellelin.TV.DomainModel.Airing;
using IChannel = Bellelin.TV.DomainModel.IChannel;
using IAccount = Bellelin.TV.DomainModel.IAccount;
using IFeatureSubscription = Bellelin.TV.DomainModel.IFeatureSubscription;
using ISystemInformation = Bellelin.DeviceManagement.ISystemInformation;
using ImageQualityServerEnum = Bellelin.BTA.Model.ImageQualityServerEnum;
using IGlobalDataService = Bellelin.BTA.Bridge.Services.TaskBased.IGlobalDataService;
using ITimeService = Bellelin.Core.Time.ITimeService;
using ClientType = Bellelin.TVReplay.API.InformationModel.ClientType;

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// Adapts the data-layer airing services to domain models, exposing both a task-based and an
	/// observable form; the cancellation tokens passed to the protected task methods are accepted
	/// but forwarded only by the broadcast identifier lookups.
	/// </summary>
	public class AiringService
		: TaskBased.IAiringService,
		Observable.IAiringService
	{
		/// <summary>
		/// Data-layer service awaited by every task-based query; its results expose IsSuccess,
		/// Error, Version and the airing data models that are converted here.
		/// </summary>
		protected virtual Services.AiringService.TaskBased.IAiringService TaskBasedAiringService
		{
			get;
		}

		/// <summary>
		/// Data-layer observable counterpart, subscribed to from inside the callbacks of the
		/// Subjects that the observable queries return.
		/// </summary>
		protected virtual Services.AiringService.Observable.IAiringService ObservableAiringService
		{
			get;
		}

		/// <summary>
		/// Converts each requested domain channel into the data-model channel placed in request
		/// parameters, and converts the current airing's channel for the replayable-airing
		/// requests.
		/// </summary>
		protected virtual Bellelin.Core.Conversion.IConverter<TV.DomainModel.IChannel, TV.DataModel.IChannelDataModel> ChannelDomainModelToDataModelConverter
		{
			get;
		}

		/// <summary>
		/// Builds a domain airing from a data airing paired with its channel; the channel member
		/// may be null when no requested channel matches the airing.
		/// </summary>
		protected virtual Bellelin.Core.Conversion.IConverter<Tuple<TV.DataModel.IAiringDataModel, TV.DomainModel.IChannel>, TV.DomainModel.IAiring> AiringDataModelToDomainModelConverter
		{
			get;
		}

		/// <summary>
		/// Used only to send the current airing back to the data layer inside the previous and next
		/// replayable-airing requests.
		/// </summary>
		protected virtual Bellelin.Core.Conversion.IConverter<TV.DomainModel.IAiring, TV.DataModel.IAiringDataModel> AiringDomainModelToDataModelConverter
		{
			get;
		}

		/// <summary>
		/// Maps data-layer errors to domain errors on every failed data-layer result;
		/// channel-lookup errors are already domain errors and bypass it.
		/// </summary>
		protected virtual Bellelin.Core.Conversion.IConverter<TV.DataModel.Error, TV.DomainModel.Error> ErrorConverter
		{
			get;
		}

		/// <summary>
		/// Queried with the active account for the feature subscription that becomes a context of
		/// each converted airing.
		/// </summary>
		protected virtual ISubscriptionService SubscriptionService { get; }

		/// <summary>
		/// Read once per converted airing to set its DateTime context at conversion time.
		/// </summary>
		protected virtual ITimeService TimeService { get; }

		/// <summary>
		/// Replay offer lookup, queried once per converted airing by GetReplayableAiring.
		/// </summary>
		protected virtual IContentDiscoveryCapability ReplayContentDiscoveryCapability { get; }

		/// <summary>
		/// Replay entitlement lookup, queried alongside the offer for the same account, contexts
		/// and broadcast id.
		/// </summary>
		protected virtual IEntitlementDiscoveryCapability ReplayEntitlementDiscoveryCapability { get; }

		/// <summary>
		/// Awaited by both the feature subscription lookup and the replay lookup, so each converted
		/// airing asks for the active account twice.
		/// </summary>
		protected virtual IReadOnlyAccountProvider CurrentAccountProvider { get; }

		/// <summary>
		/// Supplies the unique device id from which the replay client identifier is built.
		/// </summary>
		protected virtual IValueProvider<ISystemInformation> CurrentSystemInformationProvider { get; }

		/// <summary>
		/// Active replay consumption context, read with a null token both by ApplyReplayContext and
		/// by GetReplayableAiring.
		/// </summary>
		protected virtual IValueProvider<IConsumptionContext> ReplayConsumptionContextProvider { get; }

		/// <summary>
		/// Maps an airing data model to the broadcast identifier sent in both replay queries; a
		/// throw here makes the replay lookup return a pair of nulls.
		/// </summary>
		protected virtual Bellelin.Core.Conversion.IConverter<TV.DataModel.IAiringDataModel, BroadcastIdentifier> AiringDataModelToReplayBroadcastIdentifierConverter { get; }

		/// <summary>
		/// Combines offer, entitlement and the active consumption context into the ReplayInfo set
		/// as the airing's replay context.
		/// </summary>
		protected virtual Bellelin.Core.Conversion.IConverter<Tuple<IOfferedBroadcast, IEntitledBroadcast, IConsumptionContext>, ReplayInfo> ReplayInfoToAiringReplayInfoConverter { get; }

		/// <summary>
		/// Image quality that selects which BTA server's poster images go into airings built from
		/// broadcast identifiers.
		/// </summary>
		protected virtual IValueProvider<ImageQualityServerEnum> ImageQualitySelectionProvider { get; }

		/// <summary>
		/// Source of the BTA server list, fetched through GlobalData.GetServers once per
		/// broadcast-identifier batch.
		/// </summary>
		protected virtual IGlobalDataService BTAGlobalDataService { get; }

		/// <summary>
		/// Account and device id pair handed to the server list fetch together with the global data
		/// service.
		/// </summary>
		protected virtual IValueProvider<Tuple<string, string>> AccountIdAndDeviceIdProvider { get; }

		/// <summary>
		/// Every argument is required and a null one throws ArgumentNullException with its name;
		/// ChannelService is not among them and is set afterwards through its property.
		/// </summary>
		public AiringService(Services.AiringService.TaskBased.IAiringService taskBasedAiringService,
		                     Services.AiringService.Observable.IAiringService observableAiringService,
		                     Bellelin.Core.Conversion.IConverter<TV.DomainModel.IChannel, TV.DataModel.IChannelDataModel> channelDomainModelToDataModelConverter,
		                     Bellelin.Core.Conversion.IConverter<Tuple<TV.DataModel.IAiringDataModel, TV.DomainModel.IChannel>, TV.DomainModel.IAiring> airingDataModelToDomainModelConverter,
		                     Bellelin.Core.Conversion.IConverter<TV.DomainModel.IAiring, TV.DataModel.IAiringDataModel> airingDomainModelToDataModelConverter,
		                     Bellelin.Core.Conversion.IConverter<TV.DataModel.Error, TV.DomainModel.Error> errorConverter,
		                     ISubscriptionService subscriptionService,
		                     ITimeService timeService,
		                     IContentDiscoveryCapability replayContentDiscoveryCapability,
		                     IEntitlementDiscoveryCapability replayEntitlementDiscoveryCapability,
		                     IReadOnlyAccountProvider currentAccountProvider,
		                     IValueProvider<ISystemInformation> currentSystemInformationProvider,
		                     IValueProvider<IConsumptionContext> replayConsumptionContextProvider,
		                     Bellelin.Core.Conversion.IConverter<TV.DataModel.IAiringDataModel, BroadcastIdentifier> airingDataModelToReplayBroadcastIdentifierConverter,
		                     Bellelin.Core.Conversion.IConverter<Tuple<IOfferedBroadcast, IEntitledBroadcast, IConsumptionContext>, ReplayInfo> replayInfoToAiringReplayInfoConverter,
		                     IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider,
		                     IGlobalDataService btaGlobalDataService,
		                     IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
		{
			TaskBasedAiringService = taskBasedAiringService ?? throw new ArgumentNullException(nameof(taskBasedAiringService));
			ObservableAiringService = observableAiringService ?? throw new ArgumentNullException(nameof(observableAiringService));
			ChannelDomainModelToDataModelConverter = channelDomainModelToDataModelConverter ?? throw new ArgumentNullException(nameof(channelDomainModelToDataModelConverter));
			AiringDataModelToDomainModelConverter = airingDataModelToDomainModelConverter ?? throw new ArgumentNullException(nameof(airingDataModelToDomainModelConverter));
			AiringDomainModelToDataModelConverter = airingDomainModelToDataModelConverter ?? throw new ArgumentNullException(nameof(airingDomainModelToDataModelConverter));
			ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
			SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
			TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
			ReplayContentDiscoveryCapability = replayContentDiscoveryCapability ?? throw new ArgumentNullException(nameof(replayContentDiscoveryCapability));
			ReplayEntitlementDiscoveryCapability = replayEntitlementDiscoveryCapability ?? throw new ArgumentNullException(nameof(replayEntitlementDiscoveryCapability));
			CurrentAccountProvider = currentAccountProvider ?? throw new ArgumentNullException(nameof(currentAccountProvider));
			CurrentSystemInformationProvider = currentSystemInformationProvider ?? throw new ArgumentNullException(nameof(currentSystemInformationProvider));
			ReplayConsumptionContextProvider = replayConsumptionContextProvider ?? throw new ArgumentNullException(nameof(replayConsumptionContextProvider));
			AiringDataModelToReplayBroadcastIdentifierConverter = airingDataModelToReplayBroadcastIdentifierConverter ?? throw new ArgumentNullException(nameof(airingDataModelToReplayBroadcastIdentifierConverter));
			ReplayInfoToAiringReplayInfoConverter = replayInfoToAiringReplayInfoConverter ?? throw new ArgumentNullException(nameof(replayInfoToAiringReplayInfoConverter));
			ImageQualitySelectionProvider = imageQualitySelectionProvider ?? throw new ArgumentNullException(nameof(imageQualitySelectionProvider));
			BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
			AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider ?? throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
		}

		/// <summary>
		/// Left unset by the constructor; GetAiring by id and GetAirings by broadcast identifiers
		/// call it directly, so it must be assigned before either runs.
		/// </summary>
		public virtual IChannelService ChannelService
		{
			get;
			set;
		}

		#region TaskBased

		/// <summary>
		/// Each explicit interface member only forwards to a protected virtual method, so a
		/// subclass changes the behavior of both interfaces by overriding those methods.
		/// </summary>
		Task<IDomainModelResult<IAiring>> TaskBased.IAiringService.GetCurrentAiring(TV.DomainModel.IChannel channel, CancellationToken? cancellationToken)
		{
			return GetCurrentAiring(channel, cancellationToken);
		}

		/// <summary>
		/// Asks for the current airings of the single channel and keeps the first one, or null when
		/// the list is empty, and rewraps the outcome so the version id and HTTP responses of the
		/// collection result survive.
		/// </summary>
		protected virtual async Task<IDomainModelResult<IAiring>> GetCurrentAiring(TV.DomainModel.IChannel channel, CancellationToken? cancellationToken)
		{
			if(channel == null)
			{
				throw new ArgumentNullException(nameof(channel));
			}

			// The token is passed on to GetCurrentAirings along with a one-element channel array.
			var currentAiringsTask = GetCurrentAirings(new[] { channel }, cancellationToken).ConfigureAwait(false);
			IDomainModelResult<ICollection<IAiring>> currentAiringsResult = await currentAiringsTask;

			if(currentAiringsResult.IsSuccessful)
			{
				// When the collection result is an HttpDomainModelResult, its HTTP responses are
				// carried over to the single-airing result; otherwise a plain or identifiable
				// result is built.
				var httpResult = currentAiringsResult as HttpDomainModelResult<ICollection<IAiring>>;
				if(httpResult != null)
				{
					// A result that is both HTTP and identifiable becomes
					// IdentifiableHttpDomainModelResult, so neither the version id nor the
					// responses are lost.
					var identifiable = currentAiringsResult as IIdentifiable<string>;
					if(identifiable != null)
					{
						return new IdentifiableHttpDomainModelResult<IAiring>(identifiable.Id,
						                                                      currentAiringsResult.Result?.FirstOrDefault(),
						                                                      httpResult.HttpResponses.ToArray());
					}
					return new HttpDomainModelResult<IAiring>(currentAiringsResult.Result?.FirstOrDefault(),
					                                          httpResult.HttpResponses.ToArray());
				}
				// Without HTTP responses an identifiable result still keeps its id; anything else
				// becomes a plain DomainModelResult.
				var id = currentAiringsResult as IIdentifiable<string>;
				if(id != null)
				{
					return new IdentifiableDomainModelResult<IAiring>(id.Id, currentAiringsResult.Result?.FirstOrDefault());
				}
				return new DomainModelResult<IAiring>(currentAiringsResult.Result?.FirstOrDefault());
			}

			// The error here is already a domain error converted by GetCurrentAirings, so it is
			// reused without another conversion; HTTP responses are kept when present.
			var httpr = currentAiringsResult as HttpDomainModelResult<ICollection<IAiring>>;
			return httpr == null ?
				(IDomainModelResult<IAiring>)new DomainModelResult<IAiring>(currentAiringsResult.Error) :
				new HttpDomainModelResult<IAiring>(currentAiringsResult.Error, httpr.HttpResponses.ToArray());
		}

		Task<IDomainModelResult<ICollection<IAiring>>> TaskBased.IAiringService.GetCurrentAirings(ICollection<TV.DomainModel.IChannel> channels, CancellationToken? cancellationToken)
		{
			return GetCurrentAirings(channels, cancellationToken);
		}

		/// <summary>
		/// Sends all channels in one request; on success each airing is converted with its matching
		/// channel and the data result's Version becomes the result id.
		/// </summary>
		protected virtual async Task<IDomainModelResult<ICollection<IAiring>>> GetCurrentAirings(ICollection<TV.DomainModel.IChannel> channels, CancellationToken? cancellationToken)
		{
			if(channels == null)
			{
				throw new ArgumentNullException(nameof(channels));
			}

			IGetCurrentAiringsResult result = await TaskBasedAiringService.GetCurrentAirings(BuildGetCurrentAiringsRequestParameter(channels))
			                                                              .ConfigureAwait(false);
			if(result.IsSuccess)
			{
				// The helper returns an empty list when the data result has no airings, so a
				// successful result here always carries a list, never null.
				ICollection<IAiring> currentAirings = ConvertCurrentAiringsResultToDomainModelList(result, channels);
				// HTTP responses are carried over only when the data result is an
				// HttpDomainModelResult<IAiring>; otherwise only the version is kept.
				var httpResult = result as HttpDomainModelResult<IAiring>;
				if(httpResult != null)
				{
					return new IdentifiableHttpDomainModelResult<ICollection<IAiring>>(result.Version,
					                                                                   currentAirings,
					                                                                   httpResult.HttpResponses.ToArray());
				}
				return new IdentifiableDomainModelResult<ICollection<IAiring>>(result.Version, currentAirings);
			}

			// On failure the data error goes through ErrorConverter, with the HTTP responses
			// attached when the data result carries them.
			var deHttpr = result as HttpDomainModelResult<IAiring>;
			return deHttpr == null ?
				(IDomainModelResult<ICollection<IAiring>>)new DomainModelResult<ICollection<IAiring>>(ErrorConverter.Convert(result.Error)) :
				new HttpDomainModelResult<ICollection<IAiring>>(ErrorConverter.Convert(result.Error), deHttpr.HttpResponses.ToArray());
		}

		Task<IDomainModelResult<ICollection<IAiring>>> TaskBased.IAiringService.GetAirings(ICollection<TV.DomainModel.IChannel> channels,
		                                                                                    DateTime from,
		                                                                                    DateTime to,
		                                                                                    CancellationToken? cancellationToken)
		{
			return GetAirings(channels, from, to, cancellationToken);
		}

		/// <summary>
		/// One request covers all channels and the from-to window as given, with no check of their
		/// order; the conversion helper handles both success and failure.
		/// </summary>
		protected virtual async Task<IDomainModelResult<ICollection<IAiring>>> GetAirings(ICollection<TV.DomainModel.IChannel> channels,
		                                                                                  DateTime from,
		                                                                                  DateTime to,
		                                                                                  CancellationToken? cancellationToken)
		{
			if(channels == null)
			{
				throw new ArgumentNullException(nameof(channels));
			}

			IGetAiringsResult result = await TaskBasedAiringService.GetAirings(BuildGetAiringsRequestParameter(channels, from, to)).ConfigureAwait(false);

			return ConvertGetAiringsResultToDomainModelList(result, channels);
		}

		Task<IGetReplayableAiringResponse> TaskBased.IAiringService.GetPreviousReplayableAiring(TV.DomainModel.IAiring currentAiring, CancellationToken? cancellationToken)
		{
			return GetPreviousReplayableAiring(currentAiring, cancellationToken);
		}

		/// <summary>
		/// Only a channel flagged by IsUserCPDReplayPlusSubscribedChannel is queried; an unset flag
		/// counts as false, and then the task yields null rather than a response, so callers must
		/// check for null.
		/// </summary>
		protected virtual async Task<IGetReplayableAiringResponse> GetPreviousReplayableAiring(TV.DomainModel.IAiring currentAiring, CancellationToken? cancellationToken)
		{
			if(!currentAiring.Channel.IsUserCPDReplayPlusSubscribedChannel.GetValueOrDefault())
			{
				return null;
			}

			IGetPreviousReplayableAiringResult result = await TaskBasedAiringService.GetPreviousReplayableAiring(BuildGetPreviousReplayableAiringRequestParameter(currentAiring))
			                                                                        .ConfigureAwait(false);
			// On success the found airing and the airings skipped to reach it are all converted
			// with the current airing's channel, each starting its own context lookups.
			if(result.IsSuccess)
			{
				return ConvertToGetReplayableAiringResponse(result.PreviousReplayableAiring,
				                                            result.SkippedAirings, currentAiring.Channel);
			}
			// Failure yields a response that carries only the converted error.
			return new GetReplayableAiringResponse(ErrorConverter.Convert(result.Error));
		}

		Task<IGetReplayableAiringResponse> TaskBased.IAiringService.GetNextReplayableAiring(TV.DomainModel.IAiring currentAiring, CancellationToken? cancellationToken)
		{
			return GetNextReplayableAiring(currentAiring, cancellationToken);
		}

		/// <summary>
		/// Mirrors GetPreviousReplayableAiring, using the next-airing request and the
		/// NextReplayableAiring of the result.
		/// </summary>
		protected virtual async Task<IGetReplayableAiringResponse> GetNextReplayableAiring(TV.DomainModel.IAiring currentAiring, CancellationToken? cancellationToken)
		{
			if(!currentAiring.Channel.IsUserCPDReplayPlusSubscribedChannel.GetValueOrDefault())
			{
				return null;
			}

			IGetNextReplayableAiringResult result = await TaskBasedAiringService.GetNextReplayableAiring(BuildGetNextReplayableAiringRequestParameter(currentAiring))
			                                                                    .ConfigureAwait(false);
			if(result.IsSuccess)
			{
				return ConvertToGetReplayableAiringResponse(result.NextReplayableAiring,
				                                            result.SkippedAirings, currentAiring.Channel);
			}
			return new GetReplayableAiringResponse(ErrorConverter.Convert(result.Error));
		}

		Task<IDomainModelResult<IAiring>> TaskBased.IAiringService.GetAiring(string id, CancellationToken? cancellationToken)
		{
			return GetAiring(id, cancellationToken);
		}

		/// <summary>
		/// The id has three dash-separated parts: channel external id, program reference number and
		/// start time. The channel is fetched, then the hour from that start time is queried, and
		/// the airing of that program is picked from it.
		/// </summary>
		protected virtual async Task<IDomainModelResult<IAiring>> GetAiring(string id, CancellationToken? cancellationToken)
		{
			// Null and empty ids both throw ArgumentNullException.
			if(string.IsNullOrEmpty(id))
			{
				throw new ArgumentNullException(nameof(id));
			}

			// Split keeps empty parts, so "a--b" gives three parts with an empty program number
			// rather than an error, while any extra dash inside a part gives four or more parts
			// and throws.
			string[] components = id.Split(new[] { '-' });
			if(components.Length != 3)
			{
				// Any part count other than three throws before any request is made.
				throw new ArgumentOutOfRangeException(nameof(components));
			}

			string channelExternalId = components[0];
			string programReferenceNumber = components[1];
			string progStartTimeString = components[2];
			// ParseExact with the invariant culture needs exactly twelve digits, year through
			// minute; any other form throws FormatException rather than returning an error result,
			// and the parsed value has DateTimeKind.Unspecified.
			DateTime progStartTime = DateTime.ParseExact(progStartTimeString, "yyyyMMddHHmm",
			                                             System.Globalization.CultureInfo.InvariantCulture);

			// get channel
			IDomainModelResult<TV.DomainModel.IChannel> channelResult = await ChannelService.GetChannel(channelExternalId)
			                                                                                .ConfigureAwait(false);
			// A failed channel lookup passes its domain error on unchanged.
			if(!channelResult.IsSuccessful)
			{
				return new DomainModelResult<IAiring>(channelResult.Error);
			}

			// channel object
			TV.DomainModel.IChannel channel = channelResult.Result;
			// A successful lookup that found no channel becomes a ChannelNotFound error naming the
			// requested id.
			if(channel == null)
			{
				return new DomainModelResult<IAiring>(new Bellelin.API.Error
				                                      {
					                                      Code = Bellelin.API.ErrorCode.ChannelNotFound,
					                                      Details = $"Channel with id {channelExternalId} is not found"
				                                      });
			}

			// get airing from the range from start of the program to start + 1 hour
			IGetAiringsResult airingsResult = await TaskBasedAiringService.GetAirings(BuildGetAiringsRequestParameter(new[] { channel },
			                                                                                                           progStartTime,
			                                                                                                           progStartTime.Add(TimeSpan.FromHours(1))))
			                                                              .ConfigureAwait(false);
			// A failed window query returns its converted error without touching the airings.
			if(!airingsResult.IsSuccess)
			{
				return new DomainModelResult<IAiring>(ErrorConverter.Convert(airingsResult.Error));
			}

			// search for requested airing
			IAiringDataModel airingDataModel = airingsResult.Airings
			                                                ?.FirstOrDefault(a => a.ProgramObject.Id == programReferenceNumber);
			// No airing of that program in the hour gives a successful result with a null airing,
			// not an error; matching compares only the program id, so the first airing of that
			// program in the window is taken even if its start differs from the id's.
			if(airingDataModel == null)
			{
				return new DomainModelResult<IAiring>(default(IAiring));
			}

			// Converted with the looked-up channel, which also starts the subscription and replay
			// lookups for this airing.
			IAiring airing = ConvertAiring(airingDataModel, channel);

			// The Version of the window query becomes the result id; no HTTP responses are kept
			// here.
			return new IdentifiableDomainModelResult<IAiring>(airingsResult.Version, airing);
		}

		Task<IDomainModelResult<IAiring>> TaskBased.IAiringService.GetAiring(BroadcastIdentifier broadcastIdentifier, CancellationToken? cancellationToken)
		{
			return GetAiring(broadcastIdentifier, cancellationToken);
		}

		/// <summary>
		/// Delegates to the batch lookup with a one-element array and keeps the first airing; an
		/// identifier that yields no data model gives a successful result with a null airing.
		/// </summary>
		protected virtual async Task<IDomainModelResult<IAiring>> GetAiring(BroadcastIdentifier broadcastIdentifier, CancellationToken? cancellationToken)
		{
			if(broadcastIdentifier == null)
			{
				throw new ArgumentNullException(nameof(broadcastIdentifier));
			}

			// The token is passed on, so the server fetch, the image quality and the channel
			// lookup all receive it.
			IDomainModelResult<IEnumerable<IAiring>> airingsResult = await GetAirings(new[] { broadcastIdentifier }, cancellationToken).ConfigureAwait(false);
			if(!airingsResult.IsSuccessful)
			{
				return new DomainModelResult<IAiring>(airingsResult.Error);
			}

			return new DomainModelResult<IAiring>(airingsResult.Result?.FirstOrDefault());
		}

		Task<IDomainModelResult<IEnumerable<IAiring>>> TaskBased.IAiringService.GetAirings(IEnumerable<BroadcastIdentifier> broadcastIdentifiers, CancellationToken? cancellationToken)
		{
			return GetAirings(broadcastIdentifiers, cancellationToken);
		}

		/// <summary>
		/// The broadcast identifiers carry the BTA program and schedule data, so each airing data
		/// model is built from its identifier, with the poster images of the BTA server that
		/// matches the selected image quality; the servers and the image quality are fetched once
		/// for the whole batch. Each airing is then converted with its channel and given its
		/// contexts like the airings of the other queries.
		/// </summary>
		protected virtual async Task<IDomainModelResult<IEnumerable<IAiring>>> GetAirings(IEnumerable<BroadcastIdentifier> broadcastIdentifiers, CancellationToken? cancellationToken)
		{
			if(broadcastIdentifiers == null)
			{
				throw new ArgumentNullException(nameof(broadcastIdentifiers));
			}

			// Both fetches start before either is awaited so they run concurrently, and the same
			// token goes to both.
			var serversTask = BTAIntegration.Services.GlobalData.GetServers(BTAGlobalDataService, AccountIdAndDeviceIdProvider, cancellationToken);
			var imageQualityTask = ImageQualitySelectionProvider.GetValue(cancellationToken);
			await Task.WhenAll(serversTask, imageQualityTask).ConfigureAwait(false);

			// A null server list is treated as empty, so ConvertToDataModel always receives a
			// sequence.
			IEnumerable<BTA.Model.Server> servers = serversTask.Result ?? Enumerable.Empty<BTA.Model.Server>();
			ImageQualityServerEnum imageQuality = imageQualityTask.Result;

			// Channels are looked up once per channel id of the batch.
			var channels = new Dictionary<string, IChannel>();
			var airings = new List<IAiring>();
			foreach(BroadcastIdentifier broadcastIdentifier in broadcastIdentifiers)
			{
				// Identifiers that yield no data model are skipped silently, so the returned list
				// can be shorter than the input.
				IAiringDataModel airingDataModel = broadcastIdentifier.ConvertToDataModel(servers, imageQuality);
				if(airingDataModel == null)
				{
					continue;
				}

				// A channel is fetched only on the first airing with that ChannelId; the stored
				// value, even a null channel from a successful lookup, is reused for later airings
				// of the same id.
				if(!channels.TryGetValue(airingDataModel.ChannelId, out IChannel channel))
				{
					IDomainModelResult<IChannel> channelResult = await ChannelService.GetChannel(airingDataModel.ChannelId, cancellationToken)
					                                                                 .ConfigureAwait(false);
					// The first failed channel lookup ends the whole batch with that error,
					// discarding airings already converted.
					if(!channelResult.IsSuccessful)
					{
						return new DomainModelResult<IEnumerable<IAiring>>(channelResult.Error);
					}

					channel = channelResult.Result;
					channels[airingDataModel.ChannelId] = channel;
				}

				airings.Add(ConvertAiring(airingDataModel, channel));
			}

			// No version or HTTP data is attached, unlike the channel-based queries.
			return new DomainModelResult<IEnumerable<IAiring>>(airings);
		}

		#endregion

		#region Observable

		IObservable<IAiring> Observable.IAiringService.GetCurrentAiring(TV.DomainModel.IChannel channel)
		{
			return GetCurrentAiring(channel);
		}

		/// <summary>
		/// Wraps the collection observable for the single channel: each emitted list pushes its
		/// first airing, while empty or null lists push nothing, so subscribers see no value rather
		/// than null.
		/// </summary>
		protected virtual IObservable<TV.DomainModel.IAiring> GetCurrentAiring(TV.DomainModel.IChannel channel)
		{
			if(channel == null)
			{
				throw new ArgumentNullException(nameof(channel));
			}

			// Declared before it is assigned so the callback lambda can capture the variable and
			// push into the very Subject it belongs to.
			Subject<TV.DomainModel.IAiring> result = null;
			result = new Subject<TV.DomainModel.IAiring>(
			                                             () =>
			                                             {
				                                             // Each run of the callback builds a fresh collection
				                                             // observable for the one channel, with its own
				                                             // request.
				                                             GetCurrentAirings(new[]
				                                                               {
					                                                               channel
				                                                               }).Subscribe(result,
				                                                                            airings =>
				                                                                            {
					                                                                            TV.DomainModel.IAiring firstChannelCurrentAiring = airings?.FirstOrDefault();
					                                                                            if(firstChannelCurrentAiring != null)
					                                                                            {
						                                                                            result.PushNext(firstChannelCurrentAiring);
					                                                                            }
				                                                                            });
			                                             });
			return result;
		}

		IObservable<ICollection<IAiring>> Observable.IAiringService.GetCurrentAirings(ICollection<TV.DomainModel.IChannel> channels)
		{
			return GetCurrentAirings(channels);
		}

		/// <summary>
		/// Each emission of the data service is converted with the requested channels and pushed;
		/// an unsuccessful emission or one without airings is pushed as an empty list.
		/// </summary>
		protected virtual IObservable<ICollection<TV.DomainModel.IAiring>> GetCurrentAirings(ICollection<TV.DomainModel.IChannel> channels)
		{
			if(channels == null)
			{
				throw new ArgumentNullException(nameof(channels));
			}

			Subject<ICollection<IAiring>> result = null;

			result = new Subject<ICollection<IAiring>>(() =>
			                                           {
				                                           // Request parameters are built inside the callback,
				                                           // so the channels are converted again each time the
				                                           // callback runs.
				                                           ObservableAiringService.GetCurrentAirings(BuildGetCurrentAiringsRequestParameter(channels))
				                                                                  .Subscribe(result,
				                                                                             currentAiringsResult =>
				                                                                             {
					                                                                             ICollection<IAiring> currentAirings = ConvertCurrentAiringsResultToDomainModelList(currentAiringsResult, channels);
					                                                                             result.PushNext(currentAirings);
				                                                                             });
			                                           });
			return result;
		}

		IObservable<IDomainModelResult<ICollection<IAiring>>> Observable.IAiringService.GetDomainModelResultAirings(ICollection<TV.DomainModel.IChannel> channels,
		                                                                                                             DateTime from,
		                                                                                                             DateTime to)
		{
			return this.GetDomainModelResultAirings(channels, from, to);
		}

		/// <summary>
		/// Unlike the observable GetAirings, pushes the whole result, so failures arrive as values
		/// carrying converted errors, and the version and HTTP responses are kept.
		/// </summary>
		protected virtual IObservable<IDomainModelResult<ICollection<IAiring>>> GetDomainModelResultAirings(ICollection<TV.DomainModel.IChannel> channels,
		                                                                                                    DateTime from,
		                                                                                                    DateTime to)
		{
			if(channels == null)
			{
				throw new ArgumentNullException(nameof(channels));
			}

			Subject<IDomainModelResult<ICollection<IAiring>>> result = null;

			result = new Subject<IDomainModelResult<ICollection<IAiring>>>(() =>
			                                                               {
				                                                               ObservableAiringService.GetAirings(BuildGetAiringsRequestParameter(channels,
				                                                                                                                                  from,
				                                                                                                                                  to))
				                                                                                      .Subscribe(result,
				                                                                                                 getAiringsResult =>
				                                                                                                 {
					                                                                                                 // The same helper as the task-based window query
					                                                                                                 // decides between an error result and an
					                                                                                                 // identifiable, optionally HTTP, success result.
					                                                                                                 IDomainModelResult<ICollection<IAiring>> domainModelResult = this.ConvertGetAiringsResultToDomainModelList(getAiringsResult, channels);
					                                                                                                 result.PushNext(domainModelResult);
				                                                                                                 });
			                                                               });
			return result;
		}

		IObservable<ICollection<IAiring>> Observable.IAiringService.GetAirings(ICollection<TV.DomainModel.IChannel> channels,
		                                                                       DateTime from,
		                                                                       DateTime to)
		{
			return GetAirings(channels, from, to);
		}

		/// <summary>
		/// Layered on GetDomainModelResultAirings and pushes only the Result of each emitted
		/// result; the Error of a failed one is not forwarded.
		/// </summary>
		protected virtual IObservable<ICollection<IAiring>> GetAirings(ICollection<TV.DomainModel.IChannel> channels,
		                                                               DateTime from,
		                                                               DateTime to)
		{
			if(channels == null)
			{
				throw new ArgumentNullException(nameof(channels));
			}

			Subject<ICollection<IAiring>> result = null;

			result = new Subject<ICollection<IAiring>>(() =>
			                                           {
				                                           GetDomainModelResultAirings(channels, from, to)
					                                           .Subscribe(result,
					                                                      (getAiringsResult) => result.PushNext(((IResult<ICollection<IAiring>>)getAiringsResult).Result));
			                                           });
			return result;
		}

		IObservable<IGetReplayableAiringResponse> Observable.IAiringService.GetPreviousReplayableAiring(IAiring currentAiring)
		{
			return GetPreviousReplayableAiring(currentAiring);
		}

		/// <summary>
		/// A null airing throws at once; for a channel not flagged as replay-plus subscribed the
		/// Subject only completes, with no value, where the task form returns null.
		/// </summary>
		protected virtual IObservable<IGetReplayableAiringResponse> GetPreviousReplayableAiring(TV.DomainModel.IAiring currentAiring)
		{
			if(currentAiring == null)
			{
				throw new ArgumentNullException(nameof(currentAiring));
			}

			Subject<IGetReplayableAiringResponse> result = null;

			if(!currentAiring.Channel.IsUserCPDReplayPlusSubscribedChannel.GetValueOrDefault())
			{
				result = new Subject<IGetReplayableAiringResponse>(() => { result.PushCompleted(); });
			}
			else
			{
				// Each data emission is converted with the current airing's channel and pushed; no
				// IsSuccess check is made and no error is taken from the emission, unlike the task
				// form.
				result = new Subject<IGetReplayableAiringResponse>(() =>
				                                                   {
					                                                   ObservableAiringService.GetPreviousReplayableAiring(BuildGetPreviousReplayableAiringRequestParameter(currentAiring))
					                                                                          .Subscribe(result,
					                                                                                     getAiringsResult =>
					                                                                                     {
						                                                                                     IGetReplayableAiringResponse replayableAiring = ConvertToGetReplayableAiringResponse(getAiringsResult.PreviousReplayableAiring,
						                                                                                                                                                                          getAiringsResult.SkippedAirings, currentAiring.Channel);
						                                                                                     result.PushNext(replayableAiring);
					                                                                                     });
				                                                   });
			}

			return result;
		}

		IObservable<IGetReplayableAiringResponse> Observable.IAiringService.GetNextReplayableAiring(IAiring currentAiring)
		{
			return GetNextReplayableAiring(currentAiring);
		}

		/// <summary>
		/// Mirrors GetPreviousReplayableAiring, using the next-airing request and
		/// NextReplayableAiring.
		/// </summary>
		protected virtual IObservable<IGetReplayableAiringResponse> GetNextReplayableAiring(TV.DomainModel.IAiring currentAiring)
		{
			if(currentAiring == null)
			{
				throw new ArgumentNullException(nameof(currentAiring));
			}

			Subject<IGetReplayableAiringResponse> result = null;

			if(!currentAiring.Channel.IsUserCPDReplayPlusSubscribedChannel.GetValueOrDefault())
			{
				result = new Subject<IGetReplayableAiringResponse>(() => { result.PushCompleted(); });
			}
			else
			{
				result = new Subject<IGetReplayableAiringResponse>(() =>
				                                                   {
					                                                   ObservableAiringService.GetNextReplayableAiring(BuildGetNextReplayableAiringRequestParameter(currentAiring))
					                                                                          .Subscribe(result,
					                                                                                     getAiringsResult =>
					                                                                                     {
						                                                                                     IGetReplayableAiringResponse replayableAiring = ConvertToGetReplayableAiringResponse(getAiringsResult.NextReplayableAiring,
						                                                                                                                                                                          getAiringsResult.SkippedAirings, currentAiring.Channel);
						                                                                                     result.PushNext(replayableAiring);
					                                                                                     });
				                                                   });
			}

			return result;
		}

		#endregion

		/// <summary>
		/// The airing's channel is taken from the requested channels by its id; an airing of no
		/// requested channel is converted without one.
		/// </summary>
		private IAiring ConvertAiring(IAiringDataModel airingDataModel, ICollection<IChannel> channels)
		{
			// Compares each non-null channel's Id with the airing's ChannelId and takes the first
			// match, so with duplicate ids the earlier channel wins; a null collection gives a
			// null channel.
			IChannel channel = channels?.FirstOrDefault(c => c != null && c.Id == airingDataModel?.ChannelId);
			return ConvertAiring(airingDataModel, channel);
		}

		/// <summary>
		/// Converts the airing with its channel and applies the feature subscription, replay and
		/// time contexts to it.
		/// </summary>
		private IAiring ConvertAiring(IAiringDataModel airingDataModel, IChannel channel)
		{
			// The converter receives the pair even when either member is null.
			IAiring airing = AiringDataModelToDomainModelConverter.Convert(Tuple.Create(airingDataModel, channel));

			// Contexts need the data model too, because the replay lookup derives the broadcast
			// identifier from it.
			if(airing != null && airingDataModel != null)
			{
				// ConvertDecorating turns the IAiring into the DomainAiring type whose context
				// slots ApplyContexts fills.
				ApplyContexts(Bellelin.TV.Core.ConverterExtensionMethods.ConvertDecorating<IAiring, DomainAiring>(airing), airingDataModel);
			}

			return airing;
		}

		/// <summary>
		/// Enriches an airing with feature subscription, replay availability and the current time.
		/// The subscription and replay lookups complete later and update the airing when they do;
		/// a null airing, as when the decorating conversion yields none, is skipped entirely.
		/// </summary>
		private void ApplyContexts(DomainAiring airing, IAiringDataModel airingDataModel)
		{
			if(airing != null)
			{
				// Both lookups are started and their tasks discarded, so the airing is returned
				// before its subscription and replay contexts are set; each lookup catches its own
				// exceptions, so none goes unobserved.
				_ = ApplyFeatureSubscriptionContext(airing);
				_ = ApplyReplayContext(airing, airingDataModel);

				// The time context is set synchronously, so it is already present when
				// ConvertAiring returns.
				DateTime currentTime = TimeService.GetCurrentTime();

				// Set only when the airing accepts a DateTime context; otherwise the time is
				// dropped.
				if(airing is IContextualizable<DateTime> contextualizable)
				{
					contextualizable.Context = currentTime;
				}
			}
		}

		/// <summary>
		/// Only a completed lookup changes the context: a found subscription replaces it, a null
		/// result clears it, and an exception leaves it untouched.
		/// </summary>
		private async Task ApplyFeatureSubscriptionContext(IContextualizable<IFeatureSubscription> airing)
		{
			try
			{
				IAccount account = await CurrentAccountProvider.GetActiveAccount().ConfigureAwait(false);
				// A null account is passed on as is; whatever the subscription service then does,
				// including throwing, is contained by the catch.
				IDomainModelResult<IFeatureSubscription> subscription = await SubscriptionService.GetFeatureSubscription(account).ConfigureAwait(false);

				// A null result object itself throws here and leaves the earlier context in place.
				if(subscription.Result != null)
				{
					airing.Context = subscription.Result;
				}
				else
				{
					airing.ClearContext();
				}
			}
			catch
			{
				// Leave the current context value.
			}
		}

		/// <summary>
		/// Fetches the offer and entitlement pair and the consumption context concurrently, then
		/// converts them together into the ReplayInfo set on the airing.
		/// </summary>
		private async Task ApplyReplayContext(IContextualizable<ReplayInfo> airing, IAiringDataModel airingDataModel)
		{
			try
			{
				var replayableAiringTask = GetReplayableAiring(airingDataModel);
				// The consumption context is read here and read again inside GetReplayableAiring,
				// each with a null token.
				var consumptionContextTask = ReplayConsumptionContextProvider.GetValue(null);
				await Task.WhenAll(consumptionContextTask, replayableAiringTask).ConfigureAwait(false);

				Tuple<IOfferedBroadcast, IEntitledBroadcast> replayableAiring = replayableAiringTask.Result;
				// A missing offer or entitlement reaches the converter as a null member of the
				// tuple; a null result clears any earlier replay context instead of leaving it stale.
				ReplayInfo replayInfo = ReplayInfoToAiringReplayInfoConverter.Convert(Tuple.Create(replayableAiring?.Item1, replayableAiring?.Item2, consumptionContextTask.Result));

				if(replayInfo != null)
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
				// Leave the current context value.
			}
		}

		/// <summary>
		/// Managed client on a managed network: replay on the TV, also queried when the active
		/// context differs from it.
		/// </summary>
		private static readonly IConsumptionContext _ReplayOnTVConsumptionContext = new ConsumptionContext(ClientType.Managed, NetworkType.Managed);

		/// <summary>
		/// Resolves the replay offer and entitlement of an airing for the active account, client and
		/// consumption context. Missing inputs give a pair of nulls rather than an exception.
		/// </summary>
		private async Task<Tuple<IOfferedBroadcast, IEntitledBroadcast>> GetReplayableAiring(IAiringDataModel airingDataModel, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// Any exception, from the identifier conversion through the capability calls, lands in
			// the catch and yields the pair of nulls.
			try
			{
				// Converted before the other fetches start, so a failing conversion skips the
				// account, device and context lookups entirely.
				BroadcastIdentifier broadcastId = AiringDataModelToReplayBroadcastIdentifierConverter.Convert(airingDataModel);

				var accountTask = CurrentAccountProvider.GetActiveAccount();
				var systemInformationTask = CurrentSystemInformationProvider.GetValue(cancellationToken);
				var consumptionContextTask = ReplayConsumptionContextProvider.GetValue(null);
				// The three inputs are fetched concurrently and all must complete before the
				// queries are built.
				await Task.WhenAll(accountTask, systemInformationTask, consumptionContextTask).ConfigureAwait(false);

				// Either identifier may be null, with no account or no device id, and still goes
				// into the queries.
				AccountIdentifier accountId = CreateAccountIdentifier(accountTask.Result);
				ClientIdentifier clientId = CreateClientIdentifier(systemInformationTask.Result);
				// A null consumption context throws here and ends in the catch.
				ClientType activeClientType = consumptionContextTask.Result.ClientType;
				NetworkType activeNetworkType = consumptionContextTask.Result.NetworkType;

				// The active context is always the first entry of the list.
				var consumptionContexts = new List<IConsumptionContext>
				                          {
					                          new ConsumptionContext(activeClientType, activeNetworkType)
				                          };

				// The TV context is queried too only when both the client type and the network type
				// differ from it.
				if(activeClientType != _ReplayOnTVConsumptionContext.ClientType
				   && activeNetworkType != _ReplayOnTVConsumptionContext.NetworkType)
				{
					// For example, a client type and a network type both other than Managed send
					// two contexts, while a Managed client on a non-managed network sends only its
					// own.
					consumptionContexts.Add(_ReplayOnTVConsumptionContext);
				}

				// The offer and entitlement requests share the account, the context list and the
				// broadcast id.
				var replayOfferQuery = new TVReplay.API.Service.Models.GetBroadcastOffer.RequestModel(accountId, consumptionContexts, broadcastId);
				var replayEntitleQuery = new TVReplay.API.Service.Models.GetBroadcastEntitlements.RequestModel(accountId, consumptionContexts, broadcastId);

				// No IP address or geolocation is sent to the replay capabilities.
				var replayExecutionContext = new TVReplay.API.Service.ExecutionContext(clientId: clientId,
				                                                                       typeOfServiceConsumer: activeClientType,
				                                                                       typeOfNetworkUsed: activeNetworkType,
				                                                                       ipAddress: null,
				                                                                       geolocation: null);

				// Both replay queries run concurrently with the given token, which
				// ApplyReplayContext leaves unset.
				var offerTask = ReplayContentDiscoveryCapability.GetBroadcastOffer(replayOfferQuery, replayExecutionContext, cancellationToken);
				var entitleTask = ReplayEntitlementDiscoveryCapability.GetBroadcastEntitlements(replayEntitleQuery, replayExecutionContext, cancellationToken);
				await Task.WhenAll(offerTask, entitleTask).ConfigureAwait(false);

				// Offer and entitlement are judged independently; a response that is not a success
				// leaves its half of the pair null.
				IOfferedBroadcast offeredBroadcast = (offerTask.Result as TVReplay.API.Service.Models.GetBroadcastOffer.ISuccessResponseModel)?.MatchingBroadcast;
				IEntitledBroadcast entitledBroadcast = (entitleTask.Result as TVReplay.API.Service.Models.GetBroadcastEntitlements.ISuccessResponseModel)?.MatchingBroadcast;

				return Tuple.Create(offeredBroadcast, entitledBroadcast);
			}
			catch
			{
				// Without some of the parameters the replay capabilities cannot be queried.
				return Tuple.Create((IOfferedBroadcast)null, (IEntitledBroadcast)null);
			}
		}

		/// <summary>
		/// The account id serves as household id and user account id of the BEP account identifier.
		/// </summary>
		private static AccountIdentifier CreateAccountIdentifier(IAccount account)
		{
			// A missing account yields a null identifier, which GetReplayableAiring still passes
			// into both replay requests.
			if(account == null)
			{
				return null;
			}

			var houseHoldId = new BTA.Model.T_ID(account.Id);
			return IdentifierFactory.CreateAccountIdentifier(new BTA.Model.T_AccountInfo { HouseHoldId = houseHoldId },
			                                                 new BTA.Model.T_UserAccountInfo { AccountId = houseHoldId });
		}

		/// <summary>
		/// The client identifier is built from the unique device id; none gives null.
		/// </summary>
		private static ClientIdentifier CreateClientIdentifier(ISystemInformation systemInformation)
		{
			// The device id is read null-safely, so a missing system information object also gives
			// null.
			string systemId = systemInformation?.UniqueDeviceId;
			if(systemId == null)
			{
				return null;
			}

			return IdentifierFactory.CreateClientIdentifier(new BTA.Model.T_RegisteredDevice2 { DeviceId = systemId });
		}

		/// <summary>
		/// On failure the factory receives the data result and its converted error. On success each
		/// airing is converted with its channel, and null Airings gives a successful result with a
		/// null collection, unlike the current-airings helper.
		/// </summary>
		private IDomainModelResult<ICollection<IAiring>> ConvertGetAiringsResultToDomainModelList(IGetAiringsResult airingsResult, ICollection<IChannel> channels)
		{
			if(!airingsResult.IsSuccess)
			{
				return DomainModelResultFactory.Create<ICollection<IAiring>>(airingsResult,
				                                                             ErrorConverter.Convert(airingsResult.Error));
			}

			ICollection<IAiring> airings = null;

			if(airingsResult.Airings != null)
			{
				// Materialized with ToArray so every conversion, and with it every context lookup,
				// starts here and runs once.
				airings = airingsResult.Airings.Select(r => ConvertAiring(r, channels)).ToArray();
			}

			// The factory picks one of the two builders from the data result, so both keep Version
			// as id and only one also keeps the HTTP responses.
			return DomainModelResultFactory.Create<ICollection<IAiring>>(airingsResult, // identifiable not http result
			                                                             airings, // the result
			                                                             result => // success, not http, identifiable result
					                                                             new IdentifiableDomainModelResult<ICollection<IAiring>>(airingsResult.Version, result),
			                                                             (result, httpResponses) => // success, http, identifiable result
					                                                             new IdentifiableHttpDomainModelResult<ICollection<IAiring>>(airingsResult.Version, result, httpResponses));
		}

		/// <summary>
		/// A null result, null airings or a failed result all give an empty list, so callers never
		/// receive null.
		/// </summary>
		private ICollection<IAiring> ConvertCurrentAiringsResultToDomainModelList(IGetCurrentAiringsResult getAiringsResult, ICollection<IChannel> channels)
		{
			if(getAiringsResult?.Airings == null || !getAiringsResult.IsSuccess)
			{
				return new List<IAiring>();
			}

			// Materialized with ToList so each airing is converted and its lookups started exactly
			// once.
			return getAiringsResult.Airings.Select(airingDataModel => ConvertAiring(airingDataModel, channels))
			                       .ToList();
		}

		/// <summary>
		/// Channels are converted in the caller's order; From and To are copied as given.
		/// </summary>
		private IGetAiringsRequest BuildGetAiringsRequestParameter(ICollection<IChannel> channels, DateTime from, DateTime to)
		{
			var channelDataModel = channels.Select(c => ChannelDomainModelToDataModelConverter.Convert(c)).ToList();

			return new GetAiringsRequest
			       {
				       Channels = channelDataModel,
				       From = from,
				       To = to
			       };
		}

		/// <summary>
		/// Null inputs stay null in the response, so no skipped list gives SkippedAirings null, not
		/// empty; every skipped airing gets the current airing's channel and its own context
		/// lookups.
		/// </summary>
		private IGetReplayableAiringResponse ConvertToGetReplayableAiringResponse(IAiringDataModel dataAiring, ICollection<IAiringDataModel> dataSkippedAirings, IChannel channel)
		{
			List<IAiring> skippedAirings = null;
			if(dataSkippedAirings != null)
			{
				skippedAirings = dataSkippedAirings.Select(skippedAiring => ConvertAiring(skippedAiring, channel)).ToList();
			}
			IAiring replayableAiring = null;
			if(dataAiring != null)
			{
				replayableAiring = ConvertAiring(dataAiring, channel);
			}
			return new GetReplayableAiringResponse
			       {
				       ReplayableAiring = replayableAiring,
				       SkippedAirings = skippedAirings
			       };
		}

		/// <summary>
		/// The current airing goes back as a data model together with its converted channel, so the
		/// data layer can search from it.
		/// </summary>
		private IGetNextReplayableAiringRequest BuildGetNextReplayableAiringRequestParameter(IAiring currentAiring)
		{
			IAiringDataModel currentAiringDataModel = AiringDomainModelToDataModelConverter.Convert(currentAiring);

			IChannelDataModel channel = ChannelDomainModelToDataModelConverter.Convert(currentAiring.Channel);
			return new GetNextReplayableAiringRequest
			       {
				       Airing = currentAiringDataModel,
				       Channel = channel
			       };
		}

		/// <summary>
		/// Built the same way as the next-airing request; only the request type differs.
		/// </summary>
		private IGetPreviousReplayableAiringRequest BuildGetPreviousReplayableAiringRequestParameter(IAiring currentAiring)
		{
			IAiringDataModel currentAiringDataModel = AiringDomainModelToDataModelConverter.Convert(currentAiring);

			IChannelDataModel channel = ChannelDomainModelToDataModelConverter.Convert(currentAiring.Channel);

			return new GetPreviousReplayableAiringRequest
			       {
				       Airing = currentAiringDataModel,
				       Channel = channel
			       };
		}

		/// <summary>
		/// Channels are converted in the caller's order into an array, which is the only content of
		/// the request.
		/// </summary>
		private IGetCurrentAiringsRequest BuildGetCurrentAiringsRequestParameter(ICollection<IChannel> channels)
		{
			var channelDataModel = channels.Select(c => ChannelDomainModelToDataModelConverter.Convert(c)).ToArray();
			return new GetCurrentAiringsRequest
			       {
				       Channels = channelDataModel
			       };
		}
	}
}
