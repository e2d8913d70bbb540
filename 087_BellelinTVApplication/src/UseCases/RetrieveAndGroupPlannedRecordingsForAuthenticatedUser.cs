/*
 * Builds a response holding the authenticated user and that user's planned recordings, filtered
 * and grouped into list items. Execute first awaits the user, then fetches recordings, the current
 * time and boot configuration in parallel. It subtracts the configured last-chance cut-off in days
 * from the current time to get a minimum last-chance date, and filters and groups the recordings
 * with it. The client profile is read only when recordings came back. Any HTTP responses from the
 * recordings result are copied onto the new result. Exceptions are turned into the response's
 * Result instead of being thrown.
 */
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    /// <summary>
    /// Retrieves and groups planned recordings for the authenticated user and
    /// returns the values assigned to the base response and
    /// user and recording items properties of derived response.
    /// </summary>
    public sealed class RetrieveAndGroupPlannedRecordingsForAuthenticatedUser
    {
        /// <summary>
        /// Used to get the authenticated user.
        /// </summary>
        private readonly IValueProvider<IUser> _UserProvider;

        /// <summary>
        /// Used to get the recordings.
        /// </summary>
        private readonly IRecordingService _RecordingService;

        /// <summary>
        /// Supplies the current time that the last-chance cut-off is subtracted from.
        /// </summary>
        private readonly ITimeService _TimeService;
        /// <summary>
        /// Supplies the cut-off, in days, from the application behaviour settings.
        /// </summary>
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
        /// <summary>
        /// Its managed-network flag is passed to grouping and sorting.
        /// </summary>
        private readonly IValueProvider<ClientProfileInformation> _ClientProfileInformationProvider;

        /// <summary>
        /// Each dependency is required, and a null one throws ArgumentNullException here instead of
        /// failing later inside Execute.
        /// </summary>
        public RetrieveAndGroupPlannedRecordingsForAuthenticatedUser(
            IValueProvider<IUser> userProvider,
            IRecordingService recordingService,
            ITimeService timeService,
            IBootConfigurationSettingsService bootConfigurationSettingsService,
            IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _BootConfigurationSettingsService =
                bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            _ClientProfileInformationProvider =
                clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        /// <summary>
        /// A null filterOptions is allowed: playability filtering then gets null and the
        /// availability filter falls back to None.
        /// </summary>
        public async Task<ResponseModel> Execute(GetRecordingsFilterParameters filterOptions, CancellationToken? cancellationToken)
        {
            ResponseModel responseModel = new ResponseModel();

            try
            {
                // The user is awaited before the three fetches below start. If a later step
                // throws, User stays set while Result holds the converted error.
                responseModel.User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

                // Only planned recordings are requested, in ascending order.
                Task<IDomainModelResult<ICollection<IRecording>>> getRecordingsTask =
                    _RecordingService.GetUsersRecordings(RecordingsFilter.Planned, false, SortDirection.Ascending, cancellationToken);

                Task<DateTime> getCurrentTimeTask = _TimeService.GetCurrentTime(cancellationToken);
                // This call gets the default token, so cancelling Execute does not cancel the boot
                // configuration request.
                Task<BootConfigurationSettings> getBootConfigTask =
                    _BootConfigurationSettingsService.GetBootConfigurationSettings(cancellationToken: default);

                // If any of the three tasks faults, the await rethrows and the catch below fills
                // in Result.
                await Task.WhenAll(getRecordingsTask, getCurrentTimeTask, getBootConfigTask).ConfigureAwait(false);

                // The collection inside the domain result; a null here is split below into failure
                // or an empty success.
                var recordings = getRecordingsTask.Result.Result;

                if (recordings != null)
                {
                    double remainingDaysLastChanceCutOff = getBootConfigTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                    // The cut-off is a double, so 1.5 subtracts 36 hours, while 3 gives a minimum
                    // last-chance date three days before now.
                    DateTime currentTimeMinusRemainingDaysLastChanceCutOff = getCurrentTimeTask.Result.AddDays(-remainingDaysLastChanceCutOff);
                    // Recording filter None and type All are passed, so the planned restriction
                    // comes only from the service request above.
                    var getFiltersResult = RecordingUtility.GetFilters(
                        keepWatchable: filterOptions?.FilterPlayable,
                        recordingAvailabilityFilter: filterOptions?.AvailabilityFilter ?? RecordingAvailabilityFilter.None,
                        minimumLastChanceDate: currentTimeMinusRemainingDaysLastChanceCutOff,
                        recordingFilter: RecordingsFilter.None,
                        currentDate: null,
                        recordingType: RecordingType.All
                        );

                    recordings = RecordingUtility.FilterRecordings(recordings, getFiltersResult);

                    var clientProfileInformation = await _ClientProfileInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
                    var recordingItems = RecordingUtility.GroupAndSortRecordings(
                        recordings!,
                        clientProfileInformation.IsManagedNetwork,
                        SortDirection.Ascending);

                    // The HTTP responses are copied into an array on the new result, so callers
                    // keep them after the collection becomes grouped list items.
                    responseModel.Result = getRecordingsTask.Result is HttpDomainModelResult<ICollection<IRecording>> httpRecordingsResult
                        ? new HttpDomainModelResult<IList<IRecordingListItem>>(recordingItems, httpRecordingsResult.HttpResponses.ToArray())
                        : new DomainModelResult<IList<IRecordingListItem>>(recordingItems);
                }
                else if (getRecordingsTask.Result.IsSuccessful == false)
                {
                    responseModel.Result = getRecordingsTask.Result is HttpDomainModelResult<ICollection<IRecording>> httpRecordingsResult
                        ? new HttpDomainModelResult<IList<IRecordingListItem>>(getRecordingsTask.Result.Error, httpRecordingsResult.HttpResponses.ToArray())
                        : new DomainModelResult<IList<IRecordingListItem>>(getRecordingsTask.Result.Error);
                }
                else
                {
                    // Success with no recordings gives a successful result whose list is null, not
                    // empty.
                    responseModel.Result = getRecordingsTask.Result is HttpDomainModelResult<ICollection<IRecording>> httpRecordingsResult
                        ? new HttpDomainModelResult<IList<IRecordingListItem>>((IList<IRecordingListItem>)null, httpRecordingsResult.HttpResponses.ToArray())
                        : new DomainModelResult<IList<IRecordingListItem>>((IList<IRecordingListItem>)null);
                }
            }
            catch (Exception exception)
            {
                // Catches failures from every step, including the user fetch.
                responseModel.Result = exception.WebExceptionToResult<IList<IRecordingListItem>>();
            }

            return responseModel;
        }

        /// <summary>
        /// Adds the user to the base response, whose Result holds the grouped items.
        /// </summary>
        public class ResponseModel : BaseResponseModel<IList<IRecordingListItem>>
        {
            public IUser User { get; set; }

            [Obsolete("2019-09-26 Use Result.Result instead.")]
            public IList<IRecordingListItem> RecordingItems
            {
                get
                {
                    // Returns null when Result itself is null.
                    return Result?.Result;
                }
            }
        }
    }
}
