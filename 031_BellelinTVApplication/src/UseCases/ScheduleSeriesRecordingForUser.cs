/*
 * Schedules a series recording for the current user and returns that user alongside the scheduling
 * result. The awaits in the object initializer run in written order, so the user is fetched first
 * and the scheduling call starts only after that completes.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.Core.Conversion;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class ScheduleSeriesRecordingForUser
    {
        public ScheduleSeriesRecordingForUser(ISeriesDetailService seriesDetailService, IReadOnlyUserProvider userProvider, IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException("seriesDetailService");
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException("domainSeriesDetailToMessageSeriesDetailConverter");
        }

        public async Task<ResponseModel> Execute(InputModel inputModel)
        {
            // If the user fetch throws, scheduling is never attempted and the exception escapes,
            // since only the scheduling task goes through
            // FindAndConvertWebExceptionToDomainModelResult; inputModel must be non-null and is
            // read only after the user arrives.
            return new ResponseModel()
            {
                User = await _UserProvider.GetCurrentUser().ConfigureAwait(false),
                Result = await _SeriesDetailService.ScheduleSeriesRecording(inputModel.Airing, inputModel.EpisodesToKeep).FindAndConvertWebExceptionToDomainModelResult().ConfigureAwait(false)
            };
        }

        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            public IUser User;
        }

        public class InputModel
        {
            public IAiring Airing;

            /// <summary>
            /// Nullable, so the count can be left unset; the value is passed to
            /// ScheduleSeriesRecording as is.
            /// </summary>
            public uint? EpisodesToKeep;
        }

        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IConverter<ISeriesDetail, SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;
    }
}
