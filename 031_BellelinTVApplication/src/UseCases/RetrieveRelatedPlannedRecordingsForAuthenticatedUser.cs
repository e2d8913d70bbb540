/*
 * Finds the planned recordings related to a given recording, filters them against the current time
 * and a configured cut-off, and returns them newest first. Execute runs three dependent stages on
 * one TaskCompletionSource: it loads the user, then loads the reference recording by id, then
 * fetches the related planned recordings, the current time and the boot configuration together.
 * The final stage builds the ResponseModel. The returned task is passed through
 * FindAndConvertWebExceptionToBaseResponseModel before the caller sees it.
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
    public class RetrieveRelatedPlannedRecordingsForAuthenticatedUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;

        private readonly IRecordingService _RecordingService;

        private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;

        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

        public RetrieveRelatedPlannedRecordingsForAuthenticatedUser(IReadOnlyUserProvider userProvider, IRecordingService recordingService, IReadOnlyTimeService<Task<DateTime>> timeService, IBootConfigurationSettingsService bootConfigurationSettingsService)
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

                // The recording looked up by RecordingId is the anchor for the related search, and
                // further down it also decides which result type wraps the list.
                Task<IDomainModelResult<IRecording>> getUserRecordingTask = _RecordingService.GetRecording(recordingParameters.RecordingId);

                tcs.ContinueTask(getUserRecordingTask, () =>
                {
                    // These three requests start together and are joined with Task.WhenAll, so the
                    // time and configuration lookups overlap with the related-recordings request.
                    Task<IDomainModelResult<ICollection<IRecording>>> getRelatedRecordingTask = _RecordingService.GetRelatedRecordings(RecordingsFilter.Planned, getUserRecordingTask.Result.Result, SortDirection.DESC);
                    Task<DateTime> getCurrentTimeTask = _TimeService.GetCurrentTime();
                    Task<BootConfigurationSettings> getBootConfigTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

                    tcs.ContinueTask(Task.WhenAll(getRelatedRecordingTask, getCurrentTimeTask, getBootConfigTask), () =>
                {

                    var responseModel = new ResponseModel()
                    {
                        User = currentUser
                    };

                    ICollection<IRecording> relatedRecordings = getRelatedRecordingTask.Result.Result;

                    // When the service returns no collection, Result is left unset, so Recordings
                    // below yields null rather than an empty list.
                    if (relatedRecordings != null)
                    {
                        double daysBackFromCurrentDate = getBootConfigTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                        DateTime currentDate = getCurrentTimeTask.Result;
                        // The cut-off is a number of days before now and may be fractional. With
                        // the current time at noon on the 10th and RemainingDaysLastChanceCutOff
                        // of 1.5, dateLimit is midnight at the start of the 9th.
                        DateTime dateLimit = currentDate.AddDays(-daysBackFromCurrentDate);

                        // Filters are built for RecordingsFilter.Records across every
                        // RecordingType; a null AvailabilityFilter falls back to
                        // RecordingAvailabilityFilter.None.
                        var filters = RecordingUtility.GetFilters(recordingParameters?.FilterPlayable, recordingParameters?.AvailabilityFilter ?? RecordingAvailabilityFilter.None, dateLimit, RecordingsFilter.Records, currentDate, RecordingType.All);
                        relatedRecordings = RecordingUtility.FilterRecordings(relatedRecordings, filters).ToList();
                        IList<IRecording> sortedRecordings = RecordingUtility.SortRecordings(relatedRecordings, SortDirection.DESC);

                        // If the reference recording came back as an HttpDomainModelResult, its
                        // HttpResponses are copied into an array and carried over to the new list
                        // result; otherwise a plain DomainModelResult is used.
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

            /// <summary>
            /// Shortcut to the list inside Result; it is null while Result is unset.
            /// </summary>
            public IList<IRecording> Recordings => Result?.Result;
        }
    }
}
