/*
 * Gets the current user and one recording by id, then the executed recordings related to that
 * recording. It keeps only the related recordings that pass the filters built from the caller's
 * options, the current time and a cutoff derived from a boot-configuration day count, sorts them,
 * and returns them with the user. The steps are chained on one TaskCompletionSource: first the
 * user, then the recording, then the related recordings, clock and boot configuration together;
 * only the innermost step sets the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.UseCases {
    public sealed class RetrieveRelatedExecutedRecordingsForAuthenticatedUser {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IRecordingService _RecordingService;
        private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

        public RetrieveRelatedExecutedRecordingsForAuthenticatedUser(
                IReadOnlyUserProvider userProvider,
                IRecordingService recordingService,
                IReadOnlyTimeService<Task<DateTime>> timeService,
                IBootConfigurationSettingsService bootConfigurationSettingsService) {
            this._UserProvider = userProvider
                                 ?? throw new ArgumentNullException(nameof(userProvider));
            this._RecordingService = recordingService
                                     ?? throw new ArgumentNullException(nameof(recordingService));
            this._TimeService = timeService
                                ?? throw new ArgumentNullException(nameof(timeService));
            this._BootConfigurationSettingsService = bootConfigurationSettingsService
                                                     ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        /// <summary>
        /// recordingParameters must not be null, since RecordingId is read from it before any
        /// filtering takes place.
        /// </summary>
        public Task<ResponseModel> Execute(GetRelatedRecordingsParameters recordingParameters) {
            var tcs = new TaskCompletionSource<ResponseModel>();

            var userTask = _UserProvider.GetCurrentUser();
            tcs.ContinueTask(userTask, () => {
                var currentUser = userTask.Result;

                // The related lookup needs the fetched recording as input, so it can only start
                // after this task finishes, which makes these steps strictly sequential.
                var getUserRecordingTask = _RecordingService.GetRecording(recordingParameters.RecordingId);
                tcs.ContinueTask(getUserRecordingTask, () => {
                    var getRelatedRecordingTask = _RecordingService.GetRelatedRecordings(
                                                      RecordingsFilter.Executed,
                                                      getUserRecordingTask.Result.Result);
                    var getCurrentTimeTask = _TimeService.GetCurrentTime();
                    var getBootConfigTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();
                    // The related recordings, current time and boot settings are requested
                    // together, and the continuation reads their results only after all three have
                    // completed.
                    tcs.ContinueTask(Task.WhenAll(getRelatedRecordingTask, getCurrentTimeTask, getBootConfigTask), () => {
                        var result = new ResponseModel {
                            User = currentUser
                        };

                        var recordingsCol = getRelatedRecordingTask.Result.Result;
                        if (recordingsCol != null) {
                            // Make client-side recording lifetime configurable
                            var recordingsLifetimeRemainingCutoff = getBootConfigTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                            var nowTime = getCurrentTimeTask.Result;

                            // With a setting of 7 the cutoff lands exactly 168 hours before now; a
                            // setting of 0 makes the cutoff equal to now.
                            var recordingsLifetimeRemainingCutoffTime = nowTime.AddDays(-recordingsLifetimeRemainingCutoff);

                            // Unlike the cutoff alone, this filter set also receives nowTime
                            // itself and the Executed filter.
                            var filters = RecordingUtility.GetFilters(recordingParameters?.FilterPlayable,
                                                                      recordingParameters?.AvailabilityFilter ?? RecordingAvailabilityFilter.None,
                                                                      recordingsLifetimeRemainingCutoffTime,
                                                                      RecordingsFilter.Executed,
                                                                      nowTime);
                            // ToList materialises the filtered sequence once, before it is handed
                            // to SortRecordings.
                            recordingsCol = RecordingUtility.FilterRecordings(recordingsCol, filters).ToList();
                            var sortedRecordings = RecordingUtility.SortRecordings(recordingsCol);

                            // The HTTP responses attached here come from the single-recording
                            // fetch, not from GetRelatedRecordings; ToArray copies them into a new
                            // array.
                            result.Result = (getUserRecordingTask.Result is HttpDomainModelResult<IRecording> httpResult)
                                                ? new HttpDomainModelResult<IList<IRecording>>(sortedRecordings, httpResult.HttpResponses.ToArray())
                                                : new DomainModelResult<IList<IRecording>>(sortedRecordings);
                        }

                        tcs.TrySetResult(result);
                    });
                });
            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel();
        }

        public class ResponseModel : ResponseModels.BaseResponseModel<IList<IRecording>> {
            public IUser User { get; set; }

            /// <summary>
            /// Shortcut to the sorted list inside the wrapped result; null when the related
            /// collection came back null.
            /// </summary>
            public IList<IRecording> Recordings => Result?.Result;
        }
    }
}
