/*
 * Saves a series' recording options and, when the save succeeds, announces the change on the
 * publish-subscribe bus before returning the user and the save result. Execute only wraps
 * ExecuteAsync with FindAndConvertWebExceptionToBaseResponseModel. ExecuteAsync starts the user
 * lookup and the update together. It waits for the update and the publish first and reads the user
 * last, so a slow user lookup overlaps with the save.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class UpdateSerieOptionsForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<ISeriesDetail, Bellelin.TV.Messages.Model.SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        public UpdateSerieOptionsForUser(ISeriesDetailService seriesDetailService,
            IReadOnlyUserProvider userProvider,
            IPublisher publishSubscribeBus,
            IConverter<ISeriesDetail, Bellelin.TV.Messages.Model.SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException("seriesDetailService");
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException("publishSubscribeBus");
            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException("domainSeriesDetailToMessageSeriesDetailConverter");
        }

        public Task<ResponseModel> Execute(ISeriesDetail seriesDetail)
        {
            return ExecuteAsync(seriesDetail).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ISeriesDetail>();
        }

        private async Task<ResponseModel> ExecuteAsync(ISeriesDetail seriesDetail)
        {
            Task<IUser> userTask = _UserProvider.GetCurrentUser();
            // Both calls start here before anything is awaited, so the user lookup runs while the
            // update is in progress.
            Task<IDomainModelResult<ISeriesDetail>> seriesDetailsTask = _SeriesDetailService.UpdateSeriesRecording(seriesDetail);

            await seriesDetailsTask.ConfigureAwait(false);

            if (seriesDetailsTask.Result.IsSuccessful)
            {
                // The seriesDetail passed in is what gets published, not the one returned by the
                // service; the response is built only after the publish task completes.
                await this.PublishSeriesDetailChange(seriesDetail, SeriesDetailChangeType.RecordingChange).ConfigureAwait(false);
            }

            // A failed user lookup leaves User null; the saved result is still returned.
            await Task.WhenAny(userTask).ConfigureAwait(false);

            // Task.WhenAny above finishes when userTask ends in any state without throwing, which
            // is why Status is checked here instead of reading Result directly.
            var result = new ResponseModel()
            {
                User = userTask.Status == TaskStatus.RanToCompletion ? userTask.Result : null,
                Result = seriesDetailsTask.Result
            };


            return result;
        }

        Task PublishSeriesDetailChange(ISeriesDetail seriesDetail, SeriesDetailChangeType changeType)
        {
            // A null seriesDetail publishes nothing and returns an already completed task, so the
            // caller can await either branch the same way.
            if (seriesDetail != null)
            {
                return _PublishSubscribeBus.Publish(new SeriesDetailChangedContext()
                {
                    SeriesDetailDataModel = _DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                    ChangeType = changeType
                });
            }

            return Task.FromResult<object>(null);
        }

        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            public IUser User;
        }
    }
}
