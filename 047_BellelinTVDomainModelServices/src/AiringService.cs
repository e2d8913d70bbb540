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

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// Adapts the data-layer airing services to domain models, exposing both a task-based and an
	/// observable form; the cancellation tokens passed to the protected task methods are accepted
	/// but never forwarded.
	/// </summary>
	public class AiringService
		: TaskBased.IAiringService,
		Observable.IAiringService
	{
		protected virtual Services.AiringService.TaskBased.IAiringService TaskBasedAiringService
		{
			get;
		}

		protected virtual Services.AiringService.Observable.IAiringService ObservableAiringService
		{
			get;
		}

		protected virtual IConverter<TV.DomainModel.IChannel, TV.DataModel.IChannelDataModel> ChannelDomainModelToDataModelConverter
		{
			get;
		}

		protected virtual IConverter<TV.DataModel.IAiringDataModel, TV.DomainModel.IAiring> AiringDataModelToDomainModelConverter
		{
			get;
		}

		protected virtual IConverter<TV.DomainModel.IAiring, TV.DataModel.IAiringDataModel> AiringDomainModelToDataModelConverter
		{
			get;
		}

		protected virtual IConverter<TV.DataModel.Error, TV.DomainModel.Error> ErrorConverter
		{
			get;
		}

		public AiringService(Services.AiringService.TaskBased.IAiringService taskBasedAiringService,
		                     Services.AiringService.Observable.IAiringService observableAiringService,
		                     IConverter<TV.DomainModel.IChannel, TV.DataModel.IChannelDataModel> channelDomainModelToDataModelConverter,
		                     IConverter<TV.DataModel.IAiringDataModel, TV.DomainModel.IAiring> airingDataModelToDomainModelConverter,
		                     IConverter<TV.DomainModel.IAiring, TV.DataModel.IAiringDataModel> airingDomainModelToDataModelConverter,
		                     IConverter<TV.DataModel.Error, TV.DomainModel.Error> errorConverter)
		{
			TaskBasedAiringService = taskBasedAiringService ?? throw new ArgumentNullException(nameof(taskBasedAiringService));
			ObservableAiringService = observableAiringService ?? throw new ArgumentNullException(nameof(observableAiringService));
			ChannelDomainModelToDataModelConverter = channelDomainModelToDataModelConverter ?? throw new ArgumentNullException(nameof(channelDomainModelToDataModelConverter));
			AiringDataModelToDomainModelConverter = airingDataModelToDomainModelConverter ?? throw new ArgumentNullException(nameof(airingDataModelToDomainModelConverter));
			AiringDomainModelToDataModelConverter = airingDomainModelToDataModelConverter ?? throw new ArgumentNullException(nameof(airingDomainModelToDataModelConverter));
			ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
		}

		public virtual IChannelService ChannelService
		{
			get;
			set;
		}

		#region TaskBased

		Task<IDomainModelResult<IAiring>> TaskBased.IAiringService.GetCurrentAiring(TV.DomainModel.IChannel channel)
		{
			return GetCurrentAiring(channel, null);
		}

		protected virtual async Task<IDomainModelResult<IAiring>> GetCurrentAiring(TV.DomainModel.IChannel channel, CancellationToken? cancellationToken)
		{
			if(channel == null)
			{
				throw new ArgumentNullException(nameof(channel));
			}

			var currentAiringsTask = GetCurrentAirings(new[] { channel }, cancellationToken).ConfigureAwait(false);
			IDomainModelResult<ICollection<IAiring>> currentAiringsResult = await currentAiringsTask;

			if(currentAiringsResult.IsSuccessful)
			{
				// The inner result is cast to the single-airing type, so this branch is taken only
				// when the collection result is also an HttpDomainModelResult of IAiring;
				// otherwise the HTTP responses are dropped and a plain or identifiable result is
				// built.
				var httpResult = currentAiringsResult as HttpDomainModelResult<IAiring>;
				if(httpResult != null)
				{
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
				var id = currentAiringsResult as IIdentifiable<string>;
				if(id != null)
				{
					return new IdentifiableDomainModelResult<IAiring>(id.Id, currentAiringsResult.Result?.FirstOrDefault());
				}
				return new DomainModelResult<IAiring>(currentAiringsResult.Result?.FirstOrDefault());
			}

			// On failure the error is passed through unchanged, since GetCurrentAirings has
			// already converted it to a domain error.
			var httpr = currentAiringsResult as HttpDomainModelResult<IAiring>;
			return httpr == null ?
				(IDomainModelResult<IAiring>)new DomainModelResult<IAiring>(currentAiringsResult.Error) :
				new HttpDomainModelResult<IAiring>(currentAiringsResult.Error, httpr.HttpResponses.ToArray());
		}

		Task<IDomainModelResult<ICollection<IAiring>>> TaskBased.IAiringService.GetCurrentAirings(ICollection<TV.DomainModel.IChannel> channels)
		{
			return GetCurrentAirings(channels, null);
		}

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
				ICollection<IAiring> currentAirings = ConvertCurrentAiringsResultToDomainModelList(result);
				// The data-layer result is tested against the domain HTTP result type; when it
				// matches, the HTTP responses are kept alongside the version.
				var httpResult = result as HttpDomainModelResult<IAiring>;
				if(httpResult != null)
				{
					return new IdentifiableHttpDomainModelResult<ICollection<IAiring>>(result.Version,
					                                                                   currentAirings,
					                                                                   httpResult.HttpResponses.ToArray());
				}
				return new IdentifiableDomainModelResult<ICollection<IAiring>>(result.Version, currentAirings);
			}

			var deHttpr = result as HttpDomainModelResult<IAiring>;
			return deHttpr == null ?
				(IDomainModelResult<ICollection<IAiring>>)new DomainModelResult<ICollection<IAiring>>(ErrorConverter.Convert(result.Error)) :
				new HttpDomainModelResult<ICollection<IAiring>>(ErrorConverter.Convert(result.Error), deHttpr.HttpResponses.ToArray());
		}

		Task<IDomainModelResult<ICollection<IAiring>>> TaskBased.IAiringService.GetAirings(ICollection<TV.DomainModel.IChannel> channels,
		                                                                                    DateTime from,
		                                                                                    DateTime to)
		{
			return GetAirings(channels, from, to, null);
		}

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

			return ConvertGetAiringsResultToDomainModelList(result);
		}

		Task<IGetReplayableAiringResponse> TaskBased.IAiringService.GetPreviousReplayableAiring(TV.DomainModel.IAiring currentAiring)
		{
			return GetPreviousReplayableAiring(currentAiring, null);
		}

		protected virtual async Task<IGetReplayableAiringResponse> GetPreviousReplayableAiring(TV.DomainModel.IAiring currentAiring, CancellationToken? cancellationToken)
		{
			// When the channel is not subscribed, or the flag is unset, the result is null rather
			// than an error response; the task-based previous and next methods also dereference
			// currentAiring and its Channel without a null check.
			if(!currentAiring.Channel.IsUserCPDReplayPlusSubscribedChannel.GetValueOrDefault())
			{
				return null;
			}

			IGetPreviousReplayableAiringResult result = await TaskBasedAiringService.GetPreviousReplayableAiring(BuildGetPreviousReplayableAiringRequestParameter(currentAiring))
			                                                                        .ConfigureAwait(false);
			if(result.IsSuccess)
			{
				return ConvertToGetReplayableAiringResponse(result.PreviousReplayableAiring,
				                                            result.SkippedAirings);
			}
			return new GetReplayableAiringResponse(ErrorConverter.Convert(result.Error));
		}

		Task<IGetReplayableAiringResponse> TaskBased.IAiringService.GetNextReplayableAiring(TV.DomainModel.IAiring currentAiring)
		{
			return GetNextReplayableAiring(currentAiring, null);
		}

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
				                                            result.SkippedAirings);
			}
			return new GetReplayableAiringResponse(ErrorConverter.Convert(result.Error));
		}

		Task<IDomainModelResult<IAiring>> TaskBased.IAiringService.GetAiring(string id)
		{
			return GetAiring(id, null);
		}

		protected virtual async Task<IDomainModelResult<IAiring>> GetAiring(string id, CancellationToken? cancellationToken)
		{
			if(string.IsNullOrEmpty(id))
			{
				throw new ArgumentNullException(nameof(id));
			}

			// The identifier must have exactly three '-'-separated parts: channel external id,
			// programme reference number, start time. Any part containing '-' yields more than
			// three components and is rejected here.
			string[] components = id.Split(new[] { '-' });
			if(components.Length != 3)
			{
				throw new ArgumentOutOfRangeException(nameof(components));
			}

			string channelExternalId = components[0];
			string programReferenceNumber = components[1];
			string progStartTimeString = components[2];
			// The start time must be exactly twelve digits in yyyyMMddHHmm form, e.g.
			// "201501311930" gives 19:30 on that day; anything else makes ParseExact throw
			// FormatException rather than return an error result.
			DateTime progStartTime = DateTime.ParseExact(progStartTimeString, "yyyyMMddHHmm",
			                                             System.Globalization.CultureInfo.InvariantCulture);

			// get channel
			IDomainModelResult<TV.DomainModel.IChannel> channelResult = await ChannelService.GetChannel(channelExternalId)
			                                                                                .ConfigureAwait(false);
			if(!channelResult.IsSuccessful)
			{
				// ChannelService is a settable property with no constructor check, so it must be
				// assigned before this method is called or the call above throws
				// NullReferenceException.
				return new DomainModelResult<IAiring>(channelResult.Error);
			}

			// channel object
			TV.DomainModel.IChannel channel = channelResult.Result;
			if(channel == null)
			{
				return new DomainModelResult<IAiring>(new Bellelin.API.Error
				                                      {
					                                      Code = ErrorCode.ChannelNotFound,
					                                      Details = $"Channel with id {channelExternalId} is not found"
				                                      });
			}

			// get airing from the range from start of the program to start + 1 hour
			IGetAiringsResult airingsResult = await TaskBasedAiringService.GetAirings(BuildGetAiringsRequestParameter(new[] { channel },
			                                                                                                           progStartTime,
			                                                                                                           progStartTime.Add(TimeSpan.FromHours(1))))
			                                                              .ConfigureAwait(false);
			if(!airingsResult.IsSuccess)
			{
				return new DomainModelResult<IAiring>(ErrorConverter.Convert(airingsResult.Error));
			}

			// search for requested airing
			IAiringDataModel airingDataModel = airingsResult.Airings
			                                                ?.FirstOrDefault(a => a.ProgramObject.Id == programReferenceNumber);
			if(airingDataModel == null)
			{
				// A missing airing is reported as a successful result holding null, not as an
				// error, so callers must check the result value as well as IsSuccessful.
				return new DomainModelResult<IAiring>(default(IAiring));
			}

			IAiring airing = AiringDataModelToDomainModelConverter.Convert(airingDataModel);

			return new IdentifiableDomainModelResult<IAiring>(airingsResult.Version, airing);
		}

		#endregion

		#region Observable

		IObservable<IAiring> Observable.IAiringService.GetCurrentAiring(TV.DomainModel.IChannel channel)
		{
			return GetCurrentAiring(channel);
		}

		protected virtual IObservable<TV.DomainModel.IAiring> GetCurrentAiring(TV.DomainModel.IChannel channel)
		{
			if(channel == null)
			{
				throw new ArgumentNullException(nameof(channel));
			}

			// The subject is declared before it is constructed so that the subscribe callback can
			// refer to it; the callback runs only on subscription, by which time result has been
			// assigned.
			Subject<TV.DomainModel.IAiring> result = null;
			result = new Subject<TV.DomainModel.IAiring>(
			                                             () =>
			                                             {
				                                             GetCurrentAirings(new[]
				                                                               {
					                                                               channel
				                                                               }).Subscribe(result,
				                                                                            airings =>
				                                                                            {
					                                                                            TV.DomainModel.IAiring firstChannelCurrentAiring = airings?.FirstOrDefault();
					                                                                            // A channel with no current airing produces no value
					                                                                            // at all, so a subscriber may see completion or
					                                                                            // nothing rather than a null item.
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

		protected virtual IObservable<ICollection<TV.DomainModel.IAiring>> GetCurrentAirings(ICollection<TV.DomainModel.IChannel> channels)
		{
			if(channels == null)
			{
				throw new ArgumentNullException(nameof(channels));
			}

			Subject<ICollection<IAiring>> result = null;

			result = new Subject<ICollection<IAiring>>(() =>
			                                           {
				                                           ObservableAiringService.GetCurrentAirings(BuildGetCurrentAiringsRequestParameter(channels))
				                                                                  .Subscribe(result,
				                                                                             currentAiringsResult =>
				                                                                             {
					                                                                             ICollection<IAiring> currentAirings = ConvertCurrentAiringsResultToDomainModelList(currentAiringsResult);
					                                                                             // Failed or empty results are converted to an empty
					                                                                             // list, so subscribers receive an empty collection
					                                                                             // instead of an error for those cases.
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
					                                                                                                 IDomainModelResult<ICollection<IAiring>> domainModelResult = this.ConvertGetAiringsResultToDomainModelList(getAiringsResult);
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

		protected virtual IObservable<IGetReplayableAiringResponse> GetPreviousReplayableAiring(TV.DomainModel.IAiring currentAiring)
		{
			if(currentAiring == null)
			{
				throw new ArgumentNullException(nameof(currentAiring));
			}

			Subject<IGetReplayableAiringResponse> result = null;

			if(!currentAiring.Channel.IsUserCPDReplayPlusSubscribedChannel.GetValueOrDefault())
			{
				// For channels without replay subscription the stream completes immediately on
				// subscription without emitting any value.
				result = new Subject<IGetReplayableAiringResponse>(() => { result.PushCompleted(); });
			}
			else
			{
				result = new Subject<IGetReplayableAiringResponse>(() =>
				                                                   {
					                                                   ObservableAiringService.GetPreviousReplayableAiring(BuildGetPreviousReplayableAiringRequestParameter(currentAiring))
					                                                                          .Subscribe(result,
					                                                                                     getAiringsResult =>
					                                                                                     {
						                                                                                     IGetReplayableAiringResponse replayableAiring = ConvertToGetReplayableAiringResponse(getAiringsResult.PreviousReplayableAiring,
						                                                                                                                                                                          getAiringsResult.SkippedAirings);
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

		protected virtual IObservable<IGetReplayableAiringResponse> GetNextReplayableAiring(TV.DomainModel.IAiring currentAiring)
		{
			if(currentAiring == null)
			{
				throw new ArgumentNullException(nameof(currentAiring));
			}

			Subject<IGetReplayableAiringResponse> result = null;

			if(!currentAiring.Channel.IsUserCPDReplayPlusSubscribedChannel.GetValueOrDefault())
			{
				// For channels without replay subscription the stream completes immediately on
				// subscription without emitting any value.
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
						                                                                                                                                                                          getAiringsResult.SkippedAirings);
						                                                                                     result.PushNext(replayableAiring);
					                                                                                     });
				                                                   });
			}

			return result;
		}

		#endregion

		private IDomainModelResult<ICollection<IAiring>> ConvertGetAiringsResultToDomainModelList(IGetAiringsResult airingsResult)
		{
			// Failures keep the HTTP or identity shape of the data-layer result through the
			// factory, with the error converted to the domain type.
			if(!airingsResult.IsSuccess)
			{
				return DomainModelResultFactory.Create<ICollection<IAiring>>(airingsResult,
				                                                             ErrorConverter.Convert(airingsResult.Error));
			}

			ICollection<IAiring> airings = null;

			// A successful result whose Airings is null yields a null collection in the result
			// rather than an empty one.
			if(airingsResult.Airings != null)
			{
				airings = airingsResult.Airings.Select(r => AiringDataModelToDomainModelConverter.Convert(r)).ToArray();
			}

			return DomainModelResultFactory.Create<ICollection<IAiring>>(airingsResult, // identifiable not http result
			                                                             airings, // the result
			                                                             result => // success, not http, identifiable result
					                                                             new IdentifiableDomainModelResult<ICollection<IAiring>>(airingsResult.Version, result),
			                                                             (result, httpResponses) => // success, http, identifiable result
					                                                             new IdentifiableHttpDomainModelResult<ICollection<IAiring>>(airingsResult.Version, result, httpResponses));
		}

		private ICollection<IAiring> ConvertCurrentAiringsResultToDomainModelList(IGetCurrentAiringsResult getAiringsResult)
		{
			// Null input, a null airing list and a failed result all map to an empty list, so
			// callers cannot tell failure from "nothing on air" here.
			if(getAiringsResult?.Airings == null || !getAiringsResult.IsSuccess)
			{
				return new List<IAiring>();
			}

			return getAiringsResult.Airings.Select(airingDataModel => AiringDataModelToDomainModelConverter.Convert(airingDataModel))
			                       .ToList();
		}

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

		private IGetReplayableAiringResponse ConvertToGetReplayableAiringResponse(IAiringDataModel dataAiring, ICollection<IAiringDataModel> dataSkippedAirings)
		{
			// Each part of the response stays null when the data layer supplies null, so an empty
			// skipped list and a missing one remain distinguishable.
			List<IAiring> skippedAirings = null;
			if(dataSkippedAirings != null)
			{
				skippedAirings = dataSkippedAirings.Select(skippedAiring => AiringDataModelToDomainModelConverter.Convert(skippedAiring)).ToList();
			}
			IAiring replayableAiring = null;
			if(dataAiring != null)
			{
				replayableAiring = AiringDataModelToDomainModelConverter.Convert(dataAiring);
			}
			return new GetReplayableAiringResponse
			       {
				       ReplayableAiring = replayableAiring,
				       SkippedAirings = skippedAirings
			       };
		}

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
