/*
 * Builds a response holding the authenticated user and their recordings, selected by a
 * caller-chosen filter, then filtered and grouped into list items. The user is fetched first, and
 * then recordings, the current time and boot configuration are fetched in parallel. The client
 * profile is fetched after that. A lambda handed to DomainModelResultFactory.Create turns the
 * recordings into the grouped list, using a minimum last-chance date. That date is the current
 * time minus the configured cut-off in days. Execute passes the task through a web-exception
 * conversion helper instead of using try/catch.
 */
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
    /// Retrieves and groups recordings for the authenticated user and
    /// returns the values assigned to the base response and
    /// user property of derived response.
    /// </summary>
    public sealed class RetrieveAndGroupRecordingsForAuthenticatedUser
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
        /// Each dependency is required, and a null one throws ArgumentNullException here.
        /// </summary>
        public RetrieveAndGroupRecordingsForAuthenticatedUser(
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

        public Task<ResponseModel> Execute(InputModel input, CancellationToken? cancellationToken)
        {
            // Exceptions thrown anywhere in ExecuteAsync reach the caller only through this
            // helper.
            return ExecuteAsync(input, cancellationToken)
                .FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IList<IRecordingListItem>>();
        }

        private async Task<ResponseModel> ExecuteAsync(InputModel input, CancellationToken? cancellationToken)
        {
            var responseModel = new ResponseModel();
            // Awaited before the parallel fetches, but it is stored on the response only after
            // they all complete.
            var user = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

            // Unlike the planned-recordings use case, the caller's RecordingsFilter decides which
            // recordings the service returns.
            var getRecordingsTask =
                _RecordingService.GetUsersRecordings(input.RecordingsFilter, false, SortDirection.Ascending, cancellationToken);

            var getCurrentTimeTask = _TimeService.GetCurrentTime(cancellationToken);
            // This call gets the default token, so cancelling does not cancel the boot
            // configuration request.
            var getBootConfigTask = _BootConfigurationSettingsService.GetBootConfigurationSettings(cancellationToken: default);

            await Task.WhenAll(getRecordingsTask, getCurrentTimeTask, getBootConfigTask).ConfigureAwait(false);

            responseModel.User = user;

            // Fetched whether or not recordings exist, so its failure also reaches the caller.
            var clientProfileInformation = await _ClientProfileInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);

            // The lambda gets the recordings collection and returns the grouped list, or null when
            // there is no collection.
            responseModel.Result = DomainModelResultFactory.Create(getRecordingsTask.Result, recordings =>
            {
                IList<IRecordingListItem>? recordingItems = null;

                if (recordings != null)
                {
                    double remainingDaysLastChanceCutOff = getBootConfigTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                    // The cut-off is a double, so 2 gives a minimum last-chance date two days
                    // before now, and 0.5 gives twelve hours.
                    DateTime currentTimeMinusRemainingDaysLastChanceCutOff = getCurrentTimeTask.Result.AddDays(-remainingDaysLastChanceCutOff);
                    // Recording filter None is passed here, because the caller's filter was
                    // already applied by the service request.
                    var getFiltersResult = RecordingUtility.GetFilters(
                        keepWatchable: input?.FilterPlayable,
                        recordingAvailabilityFilter: input?.AvailabilityFilter ?? RecordingAvailabilityFilter.None,
                        minimumLastChanceDate: currentTimeMinusRemainingDaysLastChanceCutOff,
                        recordingFilter: RecordingsFilter.None,
                        currentDate: null,
                        recordingType: RecordingType.All
                        );

                    recordings = RecordingUtility.FilterRecordings(recordings, getFiltersResult);

                    recordingItems = RecordingUtility.GroupAndSortRecordings(
                        recordings!,
                        clientProfileInformation.IsManagedNetwork,
                        SortDirection.Ascending);
                }

                // Null when there were no recordings, not an empty list.
                return recordingItems;
            });

            return responseModel;
        }

        public class ResponseModel : BaseResponseModel<IList<IRecordingListItem>>
        {
            public IUser User { get; set; }
        }

        /// <summary>
        /// Adds the service-side recording filter to the shared playability and availability
        /// options.
        /// </summary>
        public class InputModel : GetRecordingsFilterParameters
        {
            public RecordingsFilter RecordingsFilter { get; set; }
        }
    }
}
