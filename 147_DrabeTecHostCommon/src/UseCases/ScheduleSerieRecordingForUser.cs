/*
 * Schedules a series recording starting from an airing. If that succeeds, it publishes a new
 * series-detail message and a scheduled-recording message for that airing. Execute starts the
 * schedule call at once and bridges its completion through a TaskCompletionSource with
 * ContinueTask. The continuation builds the response from the user and the schedule result and
 * then completes the source. The source's task goes through
 * FindAndConvertWebExceptionToBaseResponseModel before it reaches the caller.
 */
using System;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System.Threading.Tasks;
using IUser = Bellelin.TV.DomainModel.IUser;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

namespace DrabeTec.Host.Common.UseCases
{
    public sealed class ScheduleSerieRecordingForUser
    {
        private readonly ISeriesDetailService _SerieDetailService;
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<ISeriesDetail, SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            public IUser? User;
        }

        public ScheduleSerieRecordingForUser(ISeriesDetailService serieDetailService, IValueProvider<IUser> userProvider, IPublisher publishSubscribeBus, IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            _SerieDetailService = serieDetailService ?? throw new ArgumentNullException(nameof(serieDetailService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainSeriesDetailToMessageSeriesDetailConverter));
        }

        public Task<ResponseModel> Execute(IAiring airing)
        {
            // The continuation below completes this source, and its Task is what Execute returns.
            var scheduleAsyncTask = new TaskCompletionSource<ResponseModel>();
            var loadUserTask = _UserProvider.GetValue();
            // The schedule call starts here, but Execute does not await it. Execute returns as
            // soon as the continuation is wired up.
            var startSerieRecordingTask = _SerieDetailService.ScheduleSeriesRecording(airing);

            // Task.WhenAll over the single schedule task gives ContinueTask a plain Task to
            // follow. The lambda then reads the typed Result from the original task.
            scheduleAsyncTask.ContinueTask(Task.WhenAll(startSerieRecordingTask), () =>
            {
                var result = new ResponseModel
                {
                    User = loadUserTask,
                    Result = startSerieRecordingTask.Result
                };

                // Messages go out only when scheduling succeeds. The published series detail is
                // the one the schedule call returned, so a null detail sends only the airing
                // message.
                if (result.Result.IsSuccessful)
                {
                    // Neither publish call is awaited, so the result below is set without waiting
                    // for the bus.
                    PublishSeriesDetailChange(result.Result.Result, SeriesDetailChangeType.New);
                    PublishAiringChange(airing.Id, RecordingChangeType.Scheduled);
                }

                // TrySetResult leaves the source unchanged if it has already been completed, where
                // SetResult would throw.
                scheduleAsyncTask.TrySetResult(result);
            });

            return scheduleAsyncTask.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ISeriesDetail>();
        }
        /// <summary>
        /// A null detail returns a completed task and publishes nothing.
        /// </summary>
        private Task PublishSeriesDetailChange(ISeriesDetail? seriesDetail, SeriesDetailChangeType changeType)
        {
            if (seriesDetail != null)
                return _PublishSubscribeBus.Publish(new SeriesDetailChangedContext
                {
                    SeriesDetailDataModel = _DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                    ChangeType = changeType
                });

            return Task.FromResult((object?)null);
        }

        /// <summary>
        /// Unlike PublishSeriesDetailChange, this returns void, so callers cannot observe when the
        /// message has been published.
        /// </summary>
        private void PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext
            {
                AiringId = airingId,
                ChangeType = changeType
            });
        }
    }
}
