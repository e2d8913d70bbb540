/*
 * Cancels the series recording behind an airing for the current user and reports the outcome.
 * ExecuteAsync awaits the user lookup, then the series-detail lookup. It stops with ObjectNotFound
 * when the lookup succeeds but finds nothing. Otherwise it unschedules the series. Only when that
 * succeeds does it publish a series-deleted message and an airing-updated message, then return the
 * response. Execute passes ExecuteAsync's task through
 * FindAndConvertWebExceptionToBaseResponseModel before handing it to callers.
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
using IMessageSeriesDetail = Bellelin.TV.Messages.Model.ISeriesDetail;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class CancelSeriesForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IReadOnlyUserProvider _UserProvider;

        private readonly IPublisher _PublishSubscribeBus;

        /// <summary>
        /// Turns the domain series detail into the message model carried by the series-changed
        /// publication.
        /// </summary>
        private readonly IConverter<ISeriesDetail, Messages.Model.SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        public CancelSeriesForUser(ISeriesDetailService seriesDetailService, IReadOnlyUserProvider userProvider, IPublisher publishSubscribeBus, IConverter<ISeriesDetail, Messages.Model.SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException("seriesDetailService");
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException("publishSubscribeBus");
            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException("domainSeriesDetailToMessageSeriesDetailConverter");
        }

        public Task<ResponseModel> Execute(IAiring airing)
        {
            return ExecuteAsync(airing).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel>();
        }

        private async Task<ResponseModel> ExecuteAsync(IAiring airing)
        {
            // The two lookups run one after the other, so the series lookup starts only once the
            // user has loaded.
            var loadUserResult = await _UserProvider.GetCurrentUser().ConfigureAwait(false);
            var loadSeriesDetailResult = await _SeriesDetailService.GetSeriesDetailForAiring(airing).ConfigureAwait(false);

            var result = new ResponseModel()
            {
                User = loadUserResult,
            };

            // A failed lookup is handed back as the response's Result unchanged, and SeriesDetail
            // stays unset.
            if (loadSeriesDetailResult.IsSuccessful)
            {
                // A successful lookup with no series ends here, before any unschedule or
                // publication.
                if (loadSeriesDetailResult.Result == null)
                {
                    result.Result = new DomainModel.DomainModelResult(new Error()
                    {
                        Code = ErrorCode.ObjectNotFound,
                    });

                    return result;
                }

                // The series is non-null here because of the check above.
                var cancelSeriesDetailResult = await _SeriesDetailService.UnscheduleSeriesRecording(loadSeriesDetailResult.Result).ConfigureAwait(false);

                if (cancelSeriesDetailResult.IsSuccessful)
                {
                    // Both messages go out concurrently, and the response is returned only after
                    // both publications finish.
                    await Task.WhenAll(
                            PublishSeriesDetailChange(loadSeriesDetailResult.Result, SeriesDetailChangeType.Deleted),
                            PublishAiringChange(airing.Id, RecordingChangeType.Updated)
                        ).ConfigureAwait(false);
                }

                // SeriesDetail and the unschedule result are set even when unscheduling failed, so
                // callers read success from Result.
                result.SeriesDetail = loadSeriesDetailResult.Result;
                result.Result = cancelSeriesDetailResult;
            }
            else
            {
                result.Result = loadSeriesDetailResult;
            }

            return result;
        }

        /// <summary>
        /// With a null series detail this returns an already completed task and publishes nothing;
        /// ExecuteAsync never passes null because of its earlier return.
        /// </summary>
        private Task PublishSeriesDetailChange(ISeriesDetail seriesDetail, SeriesDetailChangeType changeType)
        {
            Task publish = Task.FromResult<object>(null);

            if (seriesDetail != null)
            {
                publish = _PublishSubscribeBus.Publish(new SeriesDetailChangedContext()
                {
                    SeriesDetailDataModel = _DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                    ChangeType = changeType
                });
            }

            return publish;
        }
        /// <summary>
        /// Tells subscribers that the recordings of one airing changed, keyed by its id.
        /// </summary>
        private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            return _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext()
            {
                AiringId = airingId,
                ChangeType = changeType
            });
        }

        public class ResponseModel : BaseResponseModel
        {
            /// <summary>
            /// Always set to the loaded user, including when the series lookup fails.
            /// </summary>
            public IUser User;

            [Obsolete("2018/10/03. Useless property. Won't be replaced")]
            public ISeriesDetail SeriesDetail;
        }
    }
}
