/*
 * Resolves the current user and the scheduled planned recordings related to one recording,
 * filtered and sorted in ascending order, and returns both in a ResponseModel. Execute works
 * strictly in sequence at first: the user, then the source recording, then its related recordings.
 * It stops early with a null list if either recording call fails or returns no result. Only after
 * that are the current time and the boot configuration fetched together, since both feed the
 * filters. Any exception thrown along the way is turned into the result instead of leaving the
 * method.
 */
namespace Bellelin.TV.Application.UseCases
{
    using Client.Utilities;

    using Core;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Time.TaskBased;

    using DomainModel;
    using DomainModelServices;

    using ResponseModels;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using TVBootIntegration.Service;

    public class RetrieveRelatedPlannedRecordingsForAuthenticatedUser
    {
        private readonly IValueProvider<IUser>                        _UserProvider;
        private readonly IRecordingService                            _RecordingService;
        private readonly ITimeService                                 _TimeService;
        private readonly IBootConfigurationSettingsService            _BootConfigurationSettingsService;

        public RetrieveRelatedPlannedRecordingsForAuthenticatedUser(IValueProvider<IUser> userProvider, IRecordingService recordingService, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            _UserProvider                        = userProvider                        ?? throw new ArgumentNullException(nameof(userProvider));
            _RecordingService                    = recordingService                    ?? throw new ArgumentNullException(nameof(recordingService));
            _TimeService                         = timeService                         ?? throw new ArgumentNullException(nameof(timeService));
            _BootConfigurationSettingsService    = bootConfigurationSettingsService    ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        public async Task<ResponseModel> Execute(GetRelatedRecordingsParameters recordingParameters, CancellationToken? cancellationToken)
        {
            var response = new ResponseModel();

            try
            {
                // The user is loaded first and stored on the response, so it is present even when
                // a later step returns early or throws.
                response.User = await _UserProvider.GetValue(cancellationToken)
                                                   .ConfigureAwait(continueOnCapturedContext: false);

                var recordingResult = await _RecordingService.GetRecording(recordingParameters.RecordingId, cancellationToken)
                                                             .ConfigureAwait(continueOnCapturedContext: false);

                // A failed call and a successful call with no recording are handled the same way:
                // the list is null and the outcome of the recording call is carried into the
                // response.
                if (!recordingResult.IsSuccessful || recordingResult.Result == null)
                {
                    response.Result = DomainModelResultFactory.Create(recordingResult,
                                                                      recording => (IList<IRecording>)null);

                    return response;
                }

                // The source recording must exist before this call, because it is passed in as the
                // anchor for finding related items.
                var relatedRecordings = await _RecordingService.GetRelatedRecordings(RecordingsFilter.ScheduledPlanned,
                                                                                     recordingResult.Result,
                                                                                     SortDirection.Ascending,
                                                                                     cancellationToken)
                                                               .ConfigureAwait(continueOnCapturedContext: false);

                if (!relatedRecordings.IsSuccessful || relatedRecordings.Result == null)
                {
                    response.Result = DomainModelResultFactory.Create(relatedRecordings,
                                                                      recording => (IList<IRecording>)null);

                    return response;
                }

                // Both tasks are started before either is awaited so they run concurrently;
                // WhenAll throws if either faults, which lands in the catch block.
                var timeTask = _TimeService.GetCurrentTime(cancellationToken);

                var bootConfigurationSettingsTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

                await Task.WhenAll(timeTask, bootConfigurationSettingsTask)
                          .ConfigureAwait(continueOnCapturedContext: false);

                // Fetch days back from boot config to go from RemainingDaysLastChanceCutOff property
                var remainingDaysLastChanceCutOff    = bootConfigurationSettingsTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                var currentTime                      = timeTask.Result;
                // Subtracting the configured day count steps back from now; with a setting of 7,
                // the cut-off is seven days before the current time.
                var lastChanceCutOffDate             = currentTime.AddDays(-remainingDaysLastChanceCutOff);

                // A missing availability filter falls back to All, and the cut-off and current
                // time let the filters judge each recording against the present moment.
                IList<Func<IRecording, bool>> filters = RecordingUtility.GetFilters(recordingParameters?.FilterPlayable,
                                                                                    recordingParameters?.AvailabilityFilter ?? RecordingAvailabilityFilter.All,
                                                                                    lastChanceCutOffDate,
                                                                                    RecordingsFilter.Planned,
                                                                                    currentTime);

                var filteredRecordingsList   =  RecordingUtility.FilterRecordings(relatedRecordings.Result, filters)
                                                                .ToList();

                // Sorting happens after filtering so only the kept recordings are ordered,
                // ascending like the related-recordings request.
                var recordingsList           =  RecordingUtility.SortRecordings(filteredRecordingsList, SortDirection.Ascending);

                // The final result is created from the single-recording result rather than the
                // related-recordings one, with the filtered and sorted list as its value.
                response.Result = DomainModelResultFactory.Create(recordingResult, recording => recordingsList);
            }
            catch (Exception exception)
            {
                // Network and other failures become an error result of the list type, so the
                // caller gets a response object instead of an exception.
                response.Result = exception.WebExceptionToResult<IList<IRecording>>();
            }

            return response;
        }

        public class ResponseModel : BaseResponseModel<IList<IRecording>>
        {
            public IUser                   User        { get; set; }

            /// <summary>
            /// Recordings is a shortcut to Result.Result and is null whenever Result is null.
            /// </summary>
            [Obsolete("2019-10-04 use the Result.Result instead.")]
            public IList<IRecording>       Recordings  => Result?.Result;
        }
    }
}
