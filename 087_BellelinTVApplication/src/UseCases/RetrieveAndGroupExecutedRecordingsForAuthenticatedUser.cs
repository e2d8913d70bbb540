namespace Bellelin.TV.Application.UseCases
{
    using Bellelin.TV.Application.ResponseModels;
    using Bellelin.TV.Client.Models;
    using Bellelin.TV.Client.Utilities;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Time.TaskBased;
    using Bellelin.TV.TVBootIntegration.Model;
    using Bellelin.TV.TVBootIntegration.Service;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides methods to retrieve executed but not yet cleaned up recordings 
    /// for the currently authenticated user.
    /// </summary>
    public sealed class RetrieveAndGroupExecutedRecordingsForAuthenticatedUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IRecordingService _RecordingService;
        private readonly ITimeService _TimeService;
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
        private readonly IValueProvider<ClientProfileInformation> _ClientProfileInformationProvider;

        /// <param name="userProvider">
        /// The provider of the authenticated user.
        /// </param>
        /// <param name="recordingService">
        /// The service used to retrieve the recordings of the authenticated user.
        /// </param>
        /// <param name="timeService">
        /// The service which provides the current time.
        /// </param>
        /// <param name="bootConfigurationSettingsService">
        /// The service which provides the boot configuration settings.
        /// </param>
        /// <param name="clientProfileInformationProvider">
        /// The service which provides the client profile information.
        /// </param>
        public RetrieveAndGroupExecutedRecordingsForAuthenticatedUser(
            IValueProvider<IUser> userProvider,
            IRecordingService recordingService,
            ITimeService timeService,
            IBootConfigurationSettingsService bootConfigurationSettingsService,
            IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            // Each dependency is checked on construction so that Execute never meets a null
            // service.
            _ = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _ = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _ = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _ = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            _ = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));

            _UserProvider = userProvider;
            _RecordingService = recordingService;
            _TimeService = timeService;
            _BootConfigurationSettingsService = bootConfigurationSettingsService;
            _ClientProfileInformationProvider = clientProfileInformationProvider;
        }

        /// <summary>
        /// Retrieves and groups the recordings of the authenticated user 
        /// </summary>
        /// <param name="filterOptions">
        /// When not null, the correct filters for the sift will automatically be applied.
        /// </param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used to cancel the action.
        /// </param>
        /// <returns>
        /// A ResponseModel containing the grouped result.
        /// </returns>
        public async Task<ResponseModel> Execute(GetRecordingsFilterParameters filterOptions, CancellationToken? cancellationToken)
        {
            var responseModel = new ResponseModel();
            try
            {
                // The user is stored before anything else can fail, so the response carries the
                // viewer even when the recordings lookup ends in an error.
                var user = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
                responseModel.User = user;

                // The service is already asked for newest-first order; grouping below sorts
                // descending again, so both directions must be changed together.
                var recordingsTask = _RecordingService.GetUsersRecordings(RecordingsFilter.ExecutedOrStarted, false, SortDirection.Descending, cancellationToken);
                var currentTime = _TimeService.GetCurrentTime(cancellationToken);
                var bootConfigurationSettings = _BootConfigurationSettingsService.GetBootConfigurationSettings();

                // All three lookups run in parallel; the .Result reads below are only safe because
                // this await has completed each task, and a fault in any of them is raised here.
                await Task.WhenAll(recordingsTask, currentTime, bootConfigurationSettings).ConfigureAwait(false);

                var recordings = recordingsTask.Result.Result;

                if (recordings != null)
                {
                    // Assumes every level of the boot settings is non-null; a missing section
                    // throws here and is turned into an error result by the catch below.
                    var remainingDaysLastChanceCutOff = bootConfigurationSettings.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                    // Subtracting the cutoff moves the current time back by that many days, e.g. a
                    // cutoff of 3 at 12 March 10:00 gives 9 March 10:00, which is passed on to the
                    // filters.
                    var maxRemainingDaysAvailable = currentTime.Result.AddDays(-remainingDaysLastChanceCutOff);
                    // Absent filter options leave playability unset and fall back to all
                    // availabilities.
                    var filters = RecordingUtility.GetFilters(filterOptions?.FilterPlayable,
                            filterOptions?.AvailabilityFilter ?? RecordingAvailabilityFilter.All,
                            maxRemainingDaysAvailable);

                    recordings = RecordingUtility.FilterRecordings(recordings, filters);

                    // Profile information is only fetched when there are recordings to group, and
                    // its network type decides how they are grouped.
                    var clientProfileInformation = await _ClientProfileInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);

                    var groups = RecordingUtility.GroupAndSortRecordings(recordings,
                        clientProfileInformation.IsManagedNetwork,
                        SortDirection.Descending);

                    // Keeps the HTTP responses of the recordings call on the grouped result, so
                    // callers can still inspect them after the items were regrouped.
                    responseModel.Result = recordingsTask.Result is HttpDomainModelResult<ICollection<IRecording>> httpRecordingsTask
                        ? new HttpDomainModelResult<IList<IRecordingListItem>>(groups, httpRecordingsTask.HttpResponses.ToArray())
                        : new DomainModelResult<IList<IRecordingListItem>>(groups);
                }
                else
                {
                    // A null collection is split three ways: a successful call yields a null list,
                    // a failed call forwards its error, and either keeps the HTTP responses when
                    // the service supplied them.
                    responseModel.Result = recordingsTask.Result.IsSuccessful
                        ? recordingsTask.Result is HttpDomainModelResult<ICollection<IRecording>> httpRecordingsTask
                            ? new HttpDomainModelResult<IList<IRecordingListItem>>((IList<IRecordingListItem>)null, httpRecordingsTask.HttpResponses.ToArray())
                            : new DomainModelResult<IList<IRecordingListItem>>((IList<IRecordingListItem>)null)
                        : recordingsTask.Result is HttpDomainModelResult<ICollection<IRecording>> httpErrorRecordingsTask
                            ? new HttpDomainModelResult<IList<IRecordingListItem>>(recordingsTask.Result.Error, httpErrorRecordingsTask.HttpResponses.ToArray())
                            : new DomainModelResult<IList<IRecordingListItem>>(recordingsTask.Result.Error);
                }
            }
            catch (Exception e)
            {
                // Any exception, including cancellation or a failure in one of the parallel tasks,
                // becomes an error result, so this method returns a response model instead of
                // throwing.
                responseModel.Result = e.WebExceptionToResult<IList<IRecordingListItem>>();
            }

            return responseModel;
        }

        /// <summary>
        /// THe responsemodel for <see cref="RetrieveAndGroupExecutedRecordingsForAuthenticatedUser"/>.
        /// </summary>
        public class ResponseModel : BaseResponseModel<IList<IRecordingListItem>>
        {
            /// <summary>
            /// The retrieved recordings.
            /// </summary>
            [Obsolete("2019-10-04 Use the Result.Result instead.")]
            public IList<IRecordingListItem> RecordingItems => Result?.Result;

            /// <summary>
            /// The authenticated user for which the recordings where fetched.
            /// </summary>
            public IUser User { get; set; }
        }
    }
}
