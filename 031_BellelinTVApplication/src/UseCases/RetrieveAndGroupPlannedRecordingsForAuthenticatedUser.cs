/*
 * Gets the current user, then the planned recordings from the recording service. It keeps only the
 * recordings that pass the filters built from the caller's options and a cutoff time, which comes
 * from the current time and a day count in the boot configuration. It then groups and sorts them
 * according to whether the client is on a managed network and returns them with the user in a
 * ResponseModel. The steps are chained on one TaskCompletionSource: the user lookup completes
 * first, then the recordings, clock and boot-configuration requests are awaited together, and only
 * the innermost step sets the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.UseCases {
    /// <summary>
    /// Holds no per-call state, so one instance can serve repeated Execute calls; each call builds
    /// its own TaskCompletionSource.
    /// </summary>
    public sealed class RetrieveAndGroupPlannedRecordingsForAuthenticatedUser {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IRecordingService _RecordingService;
        /// <summary>
        /// The "now" used for the cutoff comes from this service, so the filtering follows whatever
        /// time it reports.
        /// </summary>
        private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
        private readonly IValueProvider<ClientProfileInformation> _ClientProfileInformationProvider;

        public RetrieveAndGroupPlannedRecordingsForAuthenticatedUser(
                IReadOnlyUserProvider userProvider,
                IRecordingService recordingService,
                IReadOnlyTimeService<Task<DateTime>> timeService,
                IBootConfigurationSettingsService bootConfigurationSettingsService,
                IValueProvider<ClientProfileInformation> clientProfileInformationProvider) {
            // Every dependency is required: a null one fails construction with
            // ArgumentNullException, so Execute never checks them again.
            this._UserProvider = userProvider
                                 ?? throw new ArgumentNullException(nameof(userProvider));
            this._RecordingService = recordingService
                                     ?? throw new ArgumentNullException(nameof(recordingService));
            this._TimeService = timeService
                                ?? throw new ArgumentNullException(nameof(timeService));
            this._BootConfigurationSettingsService = bootConfigurationSettingsService
                                                     ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            this._ClientProfileInformationProvider = clientProfileInformationProvider
                                                     ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        /// <summary>
        /// filterOptions may be null, in which case no playable filter and
        /// RecordingAvailabilityFilter.None are used. The caller receives the converted task
        /// returned at the end, not tcs.Task itself.
        /// </summary>
        public Task<ResponseModel> Execute(GetRecordingsFilterParameters filterOptions) {
            var tcs = new TaskCompletionSource<ResponseModel>();

            var userTask = _UserProvider.GetCurrentUser();
            tcs.ContinueTask(userTask, () => {
                // The current user is captured here so the inner continuation can attach it to the
                // response.
                var currentUser = userTask.Result;

                // The three requests are all started before anything waits on them, and
                // Task.WhenAll resumes only when every one has finished.
                var getUserRecordingsTask = _RecordingService.GetUsersRecordings(
                                                    RecordingsFilter.Planned,
                                                    false);
                var getCurrentTimeTask = _TimeService.GetCurrentTime();
                var getBootConfigTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();
                tcs.ContinueTask(Task.WhenAll(getUserRecordingsTask, getCurrentTimeTask, getBootConfigTask), () => {
                    var result = new ResponseModel {
                        User = currentUser
                    };

                    // The outer Result is the finished task's wrapper and the inner Result is the
                    // collection. When it is null, result.Result is never assigned and
                    // RecordingItems yields null.
                    var recordingsCol = getUserRecordingsTask.Result.Result;
                    if (recordingsCol != null) {
                        // Make client-side recording lifetime configurable
                        var recordingsLifetimeRemainingCutoff = getBootConfigTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                        var nowTime = getCurrentTimeTask.Result;

                        // With a setting of 3 the cutoff is exactly 72 hours before now, a setting
                        // of 0 makes it equal to now, and a negative setting puts it in the
                        // future.
                        var recordingsLifetimeRemainingCutoffTime = nowTime.AddDays(-recordingsLifetimeRemainingCutoff);

                        var filters = RecordingUtility.GetFilters(filterOptions?.FilterPlayable,
                                                                  filterOptions?.AvailabilityFilter ?? RecordingAvailabilityFilter.None,
                                                                  recordingsLifetimeRemainingCutoffTime,
                                                                  RecordingsFilter.All);
                        recordingsCol = RecordingUtility.FilterRecordings(recordingsCol, filters);

                        // This blocks the continuation until the profile value is available;
                        // GetAwaiter().GetResult() rethrows a failure as its original exception
                        // rather than an AggregateException.
                        var clientProfileInformation = _ClientProfileInformationProvider.GetValue().GetAwaiter().GetResult();
                        var sortedRecordings = RecordingUtility.GroupAndSortRecordings(recordingsCol, clientProfileInformation.IsManagedNetwork);

                        // When the fetch came back as an HTTP result, its responses are copied
                        // into the new wrapper so they stay visible to callers.
                        result.Result = (getUserRecordingsTask.Result is HttpDomainModelResult<ICollection<IRecording>> httpResult)
                                            ? new HttpDomainModelResult<IList<IRecordingListItem>>(sortedRecordings, httpResult.HttpResponses.ToArray())
                                            : new DomainModelResult<IList<IRecordingListItem>>(sortedRecordings);
                    }

                    // TrySetResult does not throw if the source has already been completed.
                    tcs.TrySetResult(result);
                });
            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel();
        }

        public class ResponseModel : ResponseModels.BaseResponseModel<IList<IRecordingListItem>> {
            public IUser User { get; set; }

            /// <summary>
            /// Shortcut to the grouped list inside the wrapped result; null when no result was set.
            /// </summary>
            public IList<IRecordingListItem> RecordingItems => Result?.Result;
        }
    }
}
