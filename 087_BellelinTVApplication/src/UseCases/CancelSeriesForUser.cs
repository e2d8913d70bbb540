/*
 * Cancels the recorded series that an airing belongs to for the current user. Execute hands the
 * task from ExecuteAsync to an extension typed on ResponseModel and ISeriesDetail. ExecuteAsync
 * gets the user, loads the series detail for the airing through the series detail service, asks
 * the same service to unschedule that series' recording, and then publishes two change messages on
 * the bus. The response always carries the user, and its Result carries either the load failure or
 * the unschedule outcome.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Extensions;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;
using System.Threading;
using IUser = Bellelin.TV.DomainModel.IUser;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class CancelSeriesForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<ISeriesDetail, SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        public CancelSeriesForUser(ISeriesDetailService seriesDetailService, IValueProvider<IUser> userProvider, IPublisher publishSubscribeBus
                                   , IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            // Each dependency is checked here, so the later methods can use the fields without
            // null checks.
            this._SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            this._UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            this._PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
            this._DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainSeriesDetailToMessageSeriesDetailConverter));
        }

        public Task<ResponseModel> Execute(IAiring airing, CancellationToken? cancellationToken = null)
        {
            return this.ExecuteAsync(airing, cancellationToken).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ISeriesDetail>();
        }

        private async Task<ResponseModel> ExecuteAsync(IAiring airing, CancellationToken? cancellationToken = null)
        {
            // The cancellation token reaches only the user provider; the series detail service
            // calls below never receive it.
            var user = await this._UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

           
            var loadSeriesDetailResult = await this._SeriesDetailService.GetSeriesDetailForAiring(airing).ConfigureAwait(false);

            var result = new ResponseModel { User = user };

            if (!loadSeriesDetailResult.IsSuccessful)
            {
                // A failed load is passed through unchanged, and nothing is unscheduled or
                // published.
                result.Result = loadSeriesDetailResult;
            }
            else if (loadSeriesDetailResult.Result == null)
            {
                // A load that succeeds but finds no series detail is reported as an error with
                // code SeriesDetailUpdated, so unschedule is never called with null.
                result.Result = new DomainModelResult<ISeriesDetail>(new Error { Code = ErrorCode.SeriesDetailUpdated });
            }
            else
            {                
                var loadAiringResult = await this._SeriesDetailService.UnscheduleSeriesRecording(loadSeriesDetailResult.Result).ConfigureAwait(false);
                // Change messages go out only when unscheduling succeeds; a failed unschedule
                // still reaches the result below.
                if (loadAiringResult.IsSuccessful)
                {
                    // Both messages are published concurrently, and both must finish before the
                    // result is set, so a fault in either one faults the returned task.
                    await Task.WhenAll(
                        // 1. Inform those interested about the update of the series detail
                        this.PublishSeriesDetailChange(loadSeriesDetailResult.Result, SeriesDetailChangeType.Updated),

                        // 2. Inform those interested about the update of airings
                        this.PublishAiringChange(airing.Id, RecordingChangeType.Updated)
                    ).ConfigureAwait(false);
                }
                // The factory gets the unschedule outcome and a lambda that supplies the series
                // detail loaded earlier.
                result.Result = DomainModelResultFactory.Create(loadAiringResult, () => loadSeriesDetailResult.Result);
            }

            
            return result;
        }

        private Task PublishSeriesDetailChange(ISeriesDetail seriesDetail, SeriesDetailChangeType changeType)
        {
            // When there is no series detail, an already completed task is returned so that
            // Task.WhenAll still has something to await.
            Task publishTask = Task.FromResult<object>(null);
            if (seriesDetail != null)
                publishTask = this._PublishSubscribeBus.Publish(new SeriesDetailChangedContext
                {
                    TargetId = seriesDetail.ProgramSeriesId,
                    SeriesDetailDataModel = this._DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                    ChangeType = changeType
                });
            return publishTask;
        }

        private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            // The airing id is used for both TargetId and AiringId.
            return this._PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext
            {
                TargetId = airingId,
                AiringId = airingId,
                ChangeType = changeType
            });
        }

        /// <summary>
        /// This adds the user who made the request to the series detail result.
        /// </summary>
        public class ResponseModel: BaseResponseModel<ISeriesDetail>
        {
            public IUser User { get; set; }
        }
    }
}
