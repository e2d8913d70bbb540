/*
 * Schedules a series recording for an airing on behalf of the current user. The user is loaded
 * first, and ScheduleSeriesRecording starts only inside that task's ContinueTask callback. The
 * inner callback puts the schedule result and the user into a ResponseModel and completes the
 * shared TaskCompletionSource. The series service's result is passed through unchanged, with no
 * success check or rewrapping.
 */
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class StartSerieRecordingForUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly ISeriesDetailService _RecordingService;

        public StartSerieRecordingForUser(IReadOnlyUserProvider userProvider, ISeriesDetailService recordingService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        /// <summary>
        /// airing is not checked here and goes straight to ScheduleSeriesRecording.
        /// </summary>
        public Task<ResponseModel> Execute(IAiring airing)
        {
            var tcs = new TaskCompletionSource<ResponseModel>();

            var loadUserTask = _UserProvider.GetCurrentUser();

            tcs.ContinueTask(loadUserTask, () =>
            {
                var user = loadUserTask.Result;

                var scheduleRecordingTask = _RecordingService.ScheduleSeriesRecording(airing);

                tcs.ContinueTask(scheduleRecordingTask, () =>
                {
                    var result = new ResponseModel()
                    {
                        Result = scheduleRecordingTask.Result,
                        User = user
                    };

                    tcs.TrySetResult(result);
                });
            });

            // The generic arguments tie the conversion to ISeriesDetail, the same type the
            // response's Result uses.
            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ISeriesDetail>();
        }

        public class ResponseModel : BaseResponseModel<Bellelin.TV.DomainModel.ISeriesDetail>
        {
            public Bellelin.TV.DomainModel.IUser User { get; set; }
        }
    }
}
