/*
 * Saves changed series-recording options through the series-detail service and, on success,
 * announces the change on the publish-subscribe bus. The public Execute only forwards to
 * ExecuteAsync and passes its task through FindAndConvertWebExceptionToBaseResponseModel. Inside,
 * the user lookup starts first but is awaited only after the update and the publish. This keeps it
 * from delaying the update call and from stopping the update result from being returned.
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

namespace Bellelin.TV.Application.UseCases
{
    public sealed class UpdateSerieOptionsForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<ISeriesDetail, SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        public UpdateSerieOptionsForUser(ISeriesDetailService seriesDetailService, IValueProvider<IUser> userProvider,
            IPublisher publishSubscribeBus,
            IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainSeriesDetailToMessageSeriesDetailConverter));
        }

        public Task<ResponseModel> Execute(ISeriesDetail seriesDetail, Nullable<CancellationToken> cancellationToken)
        {
            // Any failure of ExecuteAsync, such as an exception from the update call, surfaces in
            // the task handed to this extension.
            return ExecuteAsync(seriesDetail, cancellationToken).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ISeriesDetail>();
        }

        private async Task<ResponseModel> ExecuteAsync(ISeriesDetail seriesDetail, Nullable<CancellationToken> cancellationToken)
        {
            Task<IUser> userTask = _UserProvider.GetValue(cancellationToken);
            Task<IDomainModelResult<ISeriesDetail>> updateSeriesRecordingTask = _SeriesDetailService.UpdateSeriesRecording(seriesDetail);

            // Only the update is awaited here. If it faults, the exception leaves ExecuteAsync
            // before any publishing happens.
            await updateSeriesRecordingTask
                .ConfigureAwait(false);

            if (updateSeriesRecordingTask.Result.IsSuccessful)
            {
                // The message is built from the options the caller passed in, not from the object
                // the service returned.
                await PublishSeriesDetailChange(seriesDetail, SeriesDetailChangeType.UpdateSeriesRecording)
                .ConfigureAwait(false);
            }

            // A failed or cancelled user lookup leaves User null; the saved result is still
            // returned.
            await Task.WhenAny(userTask).ConfigureAwait(false);

            // Result is set from the update whether or not it succeeded, so a failed update is
            // returned as it is.
            ResponseModel response = new ResponseModel()
            {
                User = userTask.Status == TaskStatus.RanToCompletion ? userTask.Result : null,
                Result = updateSeriesRecordingTask.Result
            };

            return response;
        }

        /// <summary>
        /// With a null detail nothing is published and an already completed task is returned, so
        /// the caller's await finishes at once.
        /// </summary>
        private Task PublishSeriesDetailChange(ISeriesDetail seriesDetail, SeriesDetailChangeType changeType)
        {
            if (seriesDetail != null)
            {
                return _PublishSubscribeBus.Publish(new SeriesDetailChangedContext()
                {
                    TargetId = seriesDetail.ProgramSeriesId,
                    SeriesDetailDataModel = _DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                    ChangeType = changeType,
                });
            }

            return Task.FromResult<Object>(null);
        }

        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            /// <summary>
            /// Settable because ExecuteAsync fills it after the update; it is null when the user
            /// lookup did not run to completion.
            /// </summary>
            public IUser User { get; set; }
        }
    }
}
