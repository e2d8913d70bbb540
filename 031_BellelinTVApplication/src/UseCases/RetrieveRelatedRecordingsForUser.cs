/*
 * Finds the existing recordings related to a given recording, filters them by time, availability
 * and recording type, and returns them oldest first. Execute chains three stages on one
 * TaskCompletionSource: it loads the user, then loads the reference recording by id, then requests
 * the related recordings, the current time and the boot configuration at once. The last stage
 * builds the ResponseModel. The returned task goes through
 * FindAndConvertWebExceptionToBaseResponseModel.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveRelatedRecordingsForUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;

        private readonly IRecordingService _RecordingService;

        private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;

        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

        public RetrieveRelatedRecordingsForUser(IReadOnlyUserProvider userProvider, IRecordingService recordingService, IReadOnlyTimeService<Task<DateTime>> timeService, IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
            _TimeService = timeService ?? throw new ArgumentNullException("timeService");
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException("bootConfigurationSettingsService");
        }

        public Task<ResponseModel> Execute(GetRelatedRecordingsParameters recordingParameters)
        {
            var tcs = new TaskCompletionSource<ResponseModel>();
            Task<IUser> userTask = _UserProvider.GetCurrentUser();

            tcs.ContinueTask(userTask, () =>
            {
                IUser currentUser = userTask.Result;

                // The loaded recording anchors the related search, and later it decides whether
                // HTTP responses are carried into the result.
                Task<IDomainModelResult<IRecording>> getUserRecordingTask = _RecordingService.GetRecording(recordingParameters.RecordingId);

                tcs.ContinueTask(getUserRecordingTask, () =>
                {
                    // These three requests start together and are joined with Task.WhenAll, so the
                    // time and configuration lookups run alongside the related-recordings request.
                    Task<IDomainModelResult<ICollection<IRecording>>> getRelatedRecordingTask = _RecordingService.GetRelatedRecordings(RecordingsFilter.Recordings, getUserRecordingTask.Result.Result, SortDirection.ASC);
                    Task<DateTime> getCurrentTimeTask = _TimeService.GetCurrentTime();
                    Task<BootConfigurationSettings> getBootConfigTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

                    tcs.ContinueTask(Task.WhenAll(getRelatedRecordingTask, getCurrentTimeTask, getBootConfigTask), () =>
                {

                    var responseModel = new ResponseModel()
                    {
                        User = currentUser
                    };

                    ICollection<IRecording> relatedRecordings = getRelatedRecordingTask.Result.Result;

                    // If the service returns no collection, Result stays unset and the response is
                    // completed with only the user.
                    if (relatedRecordings != null)
                    {
                        double daysBackFromCurrentDate = getBootConfigTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                        DateTime currentDate = getCurrentTimeTask.Result;
                        // dateLimit lies RemainingDaysLastChanceCutOff days before now. A value of
                        // 3 at 09:00 on the 20th gives 09:00 on the 17th, and a value of 0 makes
                        // it equal to the current time.
                        DateTime dateLimit = currentDate.AddDays(-daysBackFromCurrentDate);

                        // RecordingType comes from the caller when given and otherwise widens to
                        // RecordingType.All; the availability filter likewise defaults to None.
                        var filters = RecordingUtility.GetFilters(recordingParameters?.FilterPlayable, recordingParameters?.AvailabilityFilter ?? RecordingAvailabilityFilter.None, dateLimit, RecordingsFilter.Recordings, currentDate, recordingParameters.RecordingType ?? RecordingType.All);
                        relatedRecordings = RecordingUtility.FilterRecordings(relatedRecordings, filters).ToList();
                        // The list is sorted ascending again after filtering, the same direction
                        // the service was asked for.
                        IList<IRecording> sortedRecordings = RecordingUtility.SortRecordings(relatedRecordings, SortDirection.ASC);

                        // An HttpDomainModelResult from the reference lookup passes its
                        // HttpResponses, as an array, to the list result; any other result type
                        // yields a plain DomainModelResult.
                        responseModel.Result = getUserRecordingTask.Result is HttpDomainModelResult<IRecording> httpDomainModelResult 
                            ? new HttpDomainModelResult<IList<IRecording>>(sortedRecordings, httpDomainModelResult.HttpResponses.ToArray()) 
                            : (IDomainModelResult<IList<IRecording>>)new DomainModelResult<IList<IRecording>>(sortedRecordings);
                    }

                    tcs.TrySetResult(responseModel);
                });
            });
            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IList<IRecording>>(); 
        }

        public class ResponseModel : BaseResponseModel<IList<IRecording>>
        {
            public IUser User { get; set; }
        }
    }
}
