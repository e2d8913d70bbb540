/*
 * Schedules a series recording for a given airing after first fetching the current user, one step
 * after the other. It returns both in a response model, and any exception is converted into the
 * Result.
 */
using System;
using CancellationToken = System.Threading.CancellationToken;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class StartSerieRecordingForUser
    {
        readonly IValueProvider<IUser> _UserProvider;
        readonly ISeriesDetailService _RecordingService;

        public StartSerieRecordingForUser(
            IValueProvider<IUser> userProvider,
            ISeriesDetailService recordingService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        public async Task<ResponseModel> Execute(IAiring airing, CancellationToken? cancellationToken)
        {
            var output = new ResponseModel();
            try
            {
                // The user is awaited before scheduling, so a failure here skips scheduling and
                // leaves User unset. A failure during scheduling instead leaves the fetched User
                // in place. Only this call receives the cancellation token.
                output.User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
                // The airing is passed straight to the service, and the second argument is always
                // null here.
                output.Result = await _RecordingService.ScheduleSeriesRecording(airing, null).ConfigureAwait(false);
            }
            catch (Exception exc)
            {
                output.Result = exc.WebExceptionToResult<ISeriesDetail>();
                
            }
            return output;
        }

        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            public IUser User { get; set; }
        }
    }
}
