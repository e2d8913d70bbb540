/*
 * Cancels the series recording behind an airing for the current user and, if that works, announces
 * the change on the publish-subscribe bus. Execute hands the task from ExecuteAsync to
 * FindAndConvertWebExceptionToBaseResponseModel and returns what that produces. ExecuteAsync reads
 * the user, loads the series detail for the airing, unschedules it, and then publishes a
 * series-detail message and a recording message side by side. Responses built by ExecuteAsync
 * carry the user, and their Result is the outcome of whichever step decided the flow.
 */
using System;
using Bellelin.TV.Messages.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using System.Threading.Tasks;
using IUser = Bellelin.TV.DomainModel.IUser;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

namespace DrabeTec.Host.Common.UseCases
{
    public sealed class CancelSeriesForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<ISeriesDetail, SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        /// <summary>
        /// Pairs the user with the untyped Result, so the caller gets the user even when the lookup
        /// or the cancel fails.
        /// </summary>
        public class ResponseModel : BaseResponseModel
        {
            public IUser? User;
        }

        public CancelSeriesForUser(ISeriesDetailService seriesDetailService, IValueProvider<IUser> userProvider, IPublisher publishSubscribeBus, IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainSeriesDetailToMessageSeriesDetailConverter));
        }

        public Task<ResponseModel> Execute(IAiring airing)
        {
            return ExecuteAsync(airing)
                .FindAndConvertWebExceptionToBaseResponseModel<ResponseModel>();
        }

        private async Task<ResponseModel> ExecuteAsync(IAiring airing)
        {
            var loadUserResult = _UserProvider.GetValue();

            // The user is read synchronously first, and only the series lookup is awaited.
            var loadSeriesDetailResult = await _SeriesDetailService.GetSeriesDetailForAiring(airing).ConfigureAwait(false);

            var result = new ResponseModel
            {
                User = loadUserResult
            };

            if (loadSeriesDetailResult.IsSuccessful)
            {
                // A successful lookup that finds no series leaves nothing to unschedule. A fixed
                // UnableToCancelSeries error is reported instead of passing null to the service.
                if (loadSeriesDetailResult.Result == null)
                {
                    result.Result = new DomainModelResult(new Bellelin.API.Error { Code = Bellelin.API.ErrorCode.UnableToCancelSeries });
                }
                else
                {
                    var cancelSeriesDetailResult = await _SeriesDetailService.UnscheduleSeriesRecording(loadSeriesDetailResult.Result).ConfigureAwait(false);
                    if (cancelSeriesDetailResult.IsSuccessful)
                    {
                        // Publishing happens only after a successful unschedule. Both publish
                        // tasks run together, and ExecuteAsync does not return until both have
                        // completed.
                        await Task.WhenAll(PublishSeriesDetailChange(loadSeriesDetailResult.Result, SeriesDetailChangeType.Canceled), PublishAiringChange(airing.Id, RecordingChangeType.Canceled)).ConfigureAwait(false);
                    }

                    // This is set whether or not the unschedule succeeded, so its error reaches
                    // the caller unchanged.
                    result.Result = cancelSeriesDetailResult;
                }
            }
            else
            {
                // A failed lookup is passed straight through, and no cancel is attempted.
                result.Result = loadSeriesDetailResult;
            }

            return result;
        }

        /// <summary>
        /// Converts the domain detail to its message model before publishing. A null detail yields
        /// an already completed task, so the result can still go into Task.WhenAll.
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

        private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            return _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext
            {
                AiringId = airingId,
                ChangeType = changeType
            });
        }
    }
}
