/*
 * Builds the list of recordings to show for one chosen recording. A recording outside any series
 * or grouping comes back as a single item. One inside a series or grouping triggers a fetch of its
 * related recordings, which are then filtered by playability, availability and a "last chance"
 * cutoff date, then grouped and sorted. The user is loaded first and stored on the response.
 * Related recordings, current time and boot configuration are requested at the same time and
 * awaited together. Any exception becomes a failed result instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveAndFilterGroupedRecordingsForAuthenticatedUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IRecordingService _RecordingService;
        private readonly ITimeService _TimeService;
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
        private readonly IValueProvider<ClientProfileInformation> _ClientProfileInformationProvider;
        /// <summary>
        /// Each of the five dependencies is required; a null one throws ArgumentNullException at
        /// construction.
        /// </summary>
        public RetrieveAndFilterGroupedRecordingsForAuthenticatedUser(IValueProvider<IUser> userProvider, IRecordingService recordingService, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            _ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        public async Task<ResponseModel> Execute(InputModel input, CancellationToken? cancellationToken)
        {
            ResponseModel result = new ResponseModel();

            try
            {
                result.User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

                // The "!= true" test also catches a null Recording, because the null-conditional
                // yields null. Both that case and a standalone recording return early, with no
                // service calls beyond the user lookup.
                if (input.Recording?.IsPartOfSeriesOrGrouping != true)
                {
                    // With a null Recording, Result is never assigned and keeps whatever default
                    // the response model has.
                    if (input.Recording != null)
                    {
                        result.Result = new DomainModelResult<IList<IRecordingListItem>>(new List<IRecordingListItem> { new RecordingItem(input.Recording) });
                    }

                    return result;
                }

                // These three tasks start without being awaited, so the related-recordings
                // request, the time lookup and the configuration load run concurrently.
                Task<IDomainModelResult<ICollection<IRecording>>> recordingTask = _RecordingService.GetRelatedRecordings(RecordingsFilter.AllRecordings, input.Recording, SortDirection.Ascending, cancellationToken);
                Task<DateTime> timerTask = _TimeService.GetCurrentTime(cancellationToken);
                Task<BootConfigurationSettings> appBehaviourTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

                // If any task faults, this await throws into the catch below. Otherwise the
                // .Result reads that follow are already complete and do not block.
                await Task.WhenAll(recordingTask, timerTask, appBehaviourTask).ConfigureAwait(false);

                // A null collection is treated as "no data" and is handled by the two branches
                // below: a failed call or a successful empty call.
                ICollection<IRecording> recordings = recordingTask.Result.Result;

                if (recordings != null)
                {
                    double remainingDaysLastChanceCutOffDays = appBehaviourTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                    DateTime today = timerTask.Result;
                    // The cutoff lies the configured number of days before the current time. A
                    // value of 3 gives exactly 72 hours earlier, and because the value is a
                    // double, 1.5 gives 36 hours.
                    var lastChanceCutOffDate = today.AddDays(-remainingDaysLastChanceCutOffDays);

                    // A null Filter means no playable filter and
                    // RecordingAvailabilityFilter.NoFilter.
                    var recordingFilters = RecordingUtility.GetFilters(input.Filter?.FilterPlayable, input.Filter?.AvailabilityFilter ?? RecordingAvailabilityFilter.NoFilter, lastChanceCutOffDate);

                    recordings = RecordingUtility.FilterRecordings(recordings, recordingFilters);
                    // The client profile is fetched only on this path. Its IsManagedNetwork flag
                    // is passed to the grouping step.
                    var fiberProvider = _ClientProfileInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
                    var FiberClientProfileInformation = await fiberProvider;
                    // When the service result carries HTTP responses, they are copied into the new
                    // result so callers still see them.
                    result.Result = recordingTask.Result is HttpDomainModelResult<ICollection<IRecording>> ?
                        new HttpDomainModelResult<IList<IRecordingListItem>>(RecordingUtility.GroupAndSortRecordings(recordings, FiberClientProfileInformation.IsManagedNetwork), ((HttpDomainModelResult<ICollection<IRecording>>)recordingTask.Result).HttpResponses.ToArray())
                        : new DomainModelResult<IList<IRecordingListItem>>(RecordingUtility.GroupAndSortRecordings(recordings, FiberClientProfileInformation.IsManagedNetwork));
                }
                else if (!recordingTask.Result.IsSuccessful)
                {
                    // Fwd error
                    result.Result = recordingTask.Result is HttpDomainModelResult<ICollection<IRecording>> ?
                        new HttpDomainModelResult<IList<IRecordingListItem>>(recordingTask.Result.Error, ((HttpDomainModelResult<ICollection<IRecording>>)recordingTask.Result).HttpResponses.ToArray())
                        : new DomainModelResult<IList<IRecordingListItem>>(recordingTask.Result.Error);
                }
                else
                {
                    // A successful call with a null collection becomes a successful result holding
                    // a null list, with any HTTP responses kept.
                    result.Result = recordingTask.Result is HttpDomainModelResult<ICollection<IRecording>> ?
                        new HttpDomainModelResult<IList<IRecordingListItem>>((IList<IRecordingListItem>)null, ((HttpDomainModelResult<ICollection<IRecording>>)recordingTask.Result).HttpResponses.ToArray())
                        : new DomainModelResult<IList<IRecordingListItem>>((IList<IRecordingListItem>)null);
                }
            }
            catch (Exception e)
            {
                // Failures from the user lookup, the awaited tasks or the filtering all end here
                // and are turned into an error result.
                result.Result = ExceptionExtensions.WebExceptionToResult<IList<IRecordingListItem>>(e);
            }

            return result;
        }
        /// <summary>
        /// Carries the loaded user alongside the result inherited from the base model.
        /// </summary>
        public class ResponseModel : BaseResponseModel<IList<IRecordingListItem>>
        {
            public IUser User { get; set; }
            /// <summary>
            /// Reads through Result.Result and gives null when Result itself is null.
            /// </summary>
            [Obsolete("2019-10-03 Use the Result.Result instead.")]
            public IList<IRecordingListItem> RecordingItems => Result?.Result;
        }
        /// <summary>
        /// Recording decides the early-return path; Filter may be null.
        /// </summary>
        public class InputModel
        {
            public IRecording Recording { get; set; }
            public GetRecordingsFilterParameters Filter { get; set; }
        }
    }

}
