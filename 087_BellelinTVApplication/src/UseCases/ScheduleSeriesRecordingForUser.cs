/*
 * Schedules a series recording for the airing in the input and tells subscribers about it. The
 * user and the airing's series detail are fetched concurrently. A null series-detail result ends
 * the call with a SeriesDetailNotFound error before anything is scheduled. After the scheduling
 * call succeeds, two change messages are published in parallel on the publish-subscribe bus: one
 * for the series detail and one for the airing's recordings. Each returned response carries the
 * fetched user alongside the domain result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using IUser = Bellelin.TV.DomainModel.IUser;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;
using Error = Bellelin.TV.DomainModel.Error;
using ErrorCode = Bellelin.TV.DomainModel.ErrorCode;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class ScheduleSeriesRecordingForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        /// <summary>
        /// Maps the domain series detail to the message model that is put on the bus.
        /// </summary>
        private readonly IConverter<ISeriesDetail, SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        public ScheduleSeriesRecordingForUser(ISeriesDetailService seriesDetailService, IValueProvider<IUser> userProvider,
            IPublisher publishSubscribeBus,
            IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainSeriesDetailToMessageSeriesDetailConverter));
        }

        public async Task<ResponseModel> Execute(InputModel inputModel, Nullable<CancellationToken> cancellationToken)
        {
            Task<IUser> userTask = _UserProvider.GetValue(cancellationToken);
            Task<IDomainModelResult<ISeriesDetail>> getSeriesDetailTask = _SeriesDetailService.GetSeriesDetailForAiring(inputModel.Airing);

            // If either lookup faults, this await throws and the exception leaves Execute, so
            // nothing is scheduled.
            await Task.WhenAll(userTask, getSeriesDetailTask)
                .ConfigureAwait(false);

            ResponseModel response = new ResponseModel(userTask.Result);
            if (getSeriesDetailTask.IsCanceled || getSeriesDetailTask.IsFaulted)
            {
                response.Result = getSeriesDetailTask.Result;
                return response;
            }

            // The service task completed but produced no result object at all. This is reported as
            // a not-found error rather than dereferenced below.
            if (getSeriesDetailTask.Result == null)
            {
                response.Result = new DomainModelResult<ISeriesDetail>(new Error()
                { Code = ErrorCode.SeriesDetailNotFound });
                return response;
            }
            // Scheduling uses the airing and the optional episode count from the input, not the
            // fetched detail.
            var scheduleSeriesRecordingResult = await _SeriesDetailService.ScheduleSeriesRecording(inputModel.Airing, inputModel.EpisodesToKeep)
                .ConfigureAwait(false);
            // Messages go out only after a successful schedule, so no change is announced for a
            // failed one. The series-detail message uses the detail fetched before scheduling.
            if (scheduleSeriesRecordingResult.IsSuccessful)
            {
                await Task.WhenAll(
                    PublishSeriesDetailChange(getSeriesDetailTask.Result.Result, SeriesDetailChangeType.ScheduleSeriesRecording),
                    PublishAiringChange(inputModel.Airing.Id, RecordingChangeType.Scheduled))
                    .ConfigureAwait(false);
            }

            // The response result is built from the scheduling result whether or not it succeeded.
            response.Result = DomainModelResultFactory.Create(scheduleSeriesRecordingResult, () => scheduleSeriesRecordingResult.Result);

            return response;
        }

        /// <summary>
        /// Returns an already completed task when the detail is null, so the WhenAll in Execute
        /// still receives a valid task and nothing is published.
        /// </summary>
        private Task PublishSeriesDetailChange(ISeriesDetail seriesDetail, SeriesDetailChangeType changeType)
        {
            Task result = Task.CompletedTask;

            if (seriesDetail != null)
            {
                result = _PublishSubscribeBus.Publish(new SeriesDetailChangedContext()
                {
                    TargetId = seriesDetail.ProgramSeriesId,
                    SeriesDetailDataModel = _DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                    ChangeType = changeType
                });
            }

            return result;
        }

        private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            // The airing id serves as both the routing target and the payload id.
            return _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext()
            {
                TargetId = airingId,
                AiringId = airingId,
                ChangeType = changeType
            });
        }

        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            public IUser User { get; }

            public ResponseModel(IUser user)
            {
                User = user;
            }
        }

        public class InputModel
        {
            /// <summary>
            /// EpisodesToKeep defaults to null when the caller gives no episode count.
            /// </summary>
            public InputModel(IAiring airing, Nullable<uint> episodesToKeep = null)
            {
                Airing = airing;
                EpisodesToKeep = episodesToKeep;
            }

            public IAiring Airing { get; }
            public Nullable<uint> EpisodesToKeep { get; }
        }
    }
}
