/*
 * Cancels a series recording through the series detail service. When that succeeds, it publishes a
 * SeriesDetailChangedContext with change type Cancelled on the publish-subscribe bus. Execute
 * wraps the async work, so exceptions are passed to FindAndConvertWebExceptionToBaseResponseModel
 * to produce the response. The returned ResponseModel carries the service result whether or not it
 * succeeded.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

namespace Bellelin.TV.Application.UseCases
{
    #region Types and aliases

    [Obsolete("2018/08/08 Use CancelSerieRecordingForUser instead.")]
    public sealed class UnscheduleSeriesRecording
    {
        #region Constructor

        /// <summary>
        /// All three dependencies are required; a null one throws ArgumentNullException at
        /// construction.
        /// </summary>
        public UnscheduleSeriesRecording(
            ISeriesDetailService seriesDetailService,
            IPublisher publishSubscribeBus,
            IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            _SeriesDetailService = seriesDetailService
                                   ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _PublishSubscribeBus = publishSubscribeBus
                                   ?? throw new ArgumentNullException(nameof(publishSubscribeBus));

            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter
                                                                ?? throw new ArgumentNullException(nameof(domainSeriesDetailToMessageSeriesDetailConverter));
        }

        #endregion

        #region Methods

        public Task<ResponseModel> Execute(ISeriesDetail seriesDetails)
        {
            // The task from ExecuteAsync is handed to
            // FindAndConvertWebExceptionToBaseResponseModel, and the task it returns is what
            // callers await.
            return ExecuteAsync(seriesDetails).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel>();
        }

        private async Task<ResponseModel> ExecuteAsync(ISeriesDetail seriesDetails)
        {
            // The service result goes into the response unchanged.
            var result = await _SeriesDetailService.UnscheduleSeriesRecording(seriesDetails).ConfigureAwait(false);

            var response = new ResponseModel { Result = result };

            // Publishing happens only after a successful unschedule and is awaited, so Execute
            // completes after the message is published. A failed result returns without
            // publishing.
            if (result.IsSuccessful)
            {
                await PublishSeriesDetailChange(seriesDetails, SeriesDetailChangeType.Cancelled).ConfigureAwait(false);
            }

            return response;
        }

        private Task PublishSeriesDetailChange(ISeriesDetail seriesDetail, SeriesDetailChangeType changeType)
        {
            // A null seriesDetail publishes nothing and returns a completed task. Otherwise the
            // message targets ProgramSeriesId and carries the detail converted to the message
            // model.
            return seriesDetail != null
                ? _PublishSubscribeBus.Publish(new SeriesDetailChangedContext
                                               {
                                                   TargetId = seriesDetail.ProgramSeriesId,
                                                   SeriesDetailDataModel = _DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                                                   ChangeType = changeType
                                               })
                : Task.FromResult<object>(null);
        }
        #endregion

        #region Fields

        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<ISeriesDetail, SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        #endregion

        /// <summary>
        /// Adds no members; it gives this use case its own response type for the generic conversion
        /// in Execute.
        /// </summary>
        public class ResponseModel : BaseResponseModel
        {
        }
    }

    #endregion
}
