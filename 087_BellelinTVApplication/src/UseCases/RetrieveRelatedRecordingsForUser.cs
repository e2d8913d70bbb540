/*
 * Resolves the current user and all recordings related to one recording, filtered by playability,
 * availability, a last-chance cut-off and recording type, and sorted in descending order. After
 * the user and the source recording are loaded, the related recordings, current time and boot
 * configuration are fetched concurrently. The list result mirrors the type of the source
 * recording's result and keeps its HTTP responses when it has them. Exceptions are converted into
 * the result rather than thrown to the caller.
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

    public sealed class RetrieveRelatedRecordingsForUser
    {
        private readonly IValueProvider<IUser>                        _UserProvider;
        private readonly IRecordingService                            _RecordingService;
        private readonly ITimeService                                 _TimeService;
        private readonly IBootConfigurationSettingsService            _BootConfigurationSettingsService;

        public RetrieveRelatedRecordingsForUser(IValueProvider<IUser> userProvider, IRecordingService recordingService, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService)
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
                response.User = await _UserProvider.GetValue(cancellationToken)
                                                   .ConfigureAwait(continueOnCapturedContext: false);

                // The outcome of this call is not checked before its Result is used as the anchor
                // for the related-recordings request below.
                var recordingResult = await _RecordingService.GetRecording(recordingParameters.RecordingId, cancellationToken)
                                                             .ConfigureAwait(continueOnCapturedContext: false);

                // This task is started but not awaited yet, so it runs alongside the time and
                // configuration requests.
                var relatedRecordingsTask = _RecordingService.GetRelatedRecordings(RecordingsFilter.All, recordingResult.Result, SortDirection.Descending, cancellationToken);

                var timeTask = _TimeService.GetCurrentTime(cancellationToken);

                var bootConfigurationSettingsTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

                // All three tasks run at once; if any of them faults, WhenAll throws and the catch
                // block turns the exception into the result.
                await Task.WhenAll(relatedRecordingsTask, timeTask, bootConfigurationSettingsTask)
                          .ConfigureAwait(continueOnCapturedContext: false);

                // Reading Result here does not block, because WhenAll has already completed every
                // task.
                var result =  relatedRecordingsTask.Result.Result;

                // When no related list comes back, response.Result is not assigned on this path
                // and only User is set.
                if (result != null)
                {
                    // Fetch days back from boot config to go from RemainingDaysLastChanceCutOff property
                    var remainingDaysLastChanceCutOff = bootConfigurationSettingsTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                    var currentTime = timeTask.Result;
                    // For example, a setting of 14 gives a cut-off fourteen days before the
                    // current time.
                    var lastChanceCutOffDate = currentTime.AddDays(-remainingDaysLastChanceCutOff);

                    // RecordingType defaults to Locally_and_Cloud_Recording and availability to
                    // All when they are not supplied.
                    IList<Func<IRecording, bool>> filters = RecordingUtility.GetFilters(recordingParameters?.FilterPlayable,
                                                                                        recordingParameters?.AvailabilityFilter ?? RecordingAvailabilityFilter.All,
                                                                                        lastChanceCutOffDate,
                                                                                        RecordingsFilter.All,
                                                                                        currentTime,
                                                                                        recordingParameters.RecordingType ?? RecordingType.Locally_and_Cloud_Recording);

                    // ToList materialises the filtered sequence once, so sorting works on a fixed
                    // list.
                    result = RecordingUtility.FilterRecordings(result, filters).ToList();

                    var recordingsList = RecordingUtility.SortRecordings(result, SortDirection.Descending);

                    // The as-cast yields null when the recording result is not HTTP-backed, and
                    // that selects the plain result type below.
                    var httpRecordingResult = recordingResult as HttpDomainModelResult<IRecording>;

                    // The source-recording call's HTTP responses are copied into a new array and
                    // carried on the list result; the related-recordings call's responses are not
                    // included.
                    response.Result = httpRecordingResult == null
                                          ? (IDomainModelResult<IList<IRecording>>)new DomainModelResult<IList<IRecording>>(recordingsList)
                                          : new HttpDomainModelResult<IList<IRecording>>(recordingsList, httpRecordingResult.HttpResponses.ToArray());
                }
            }
            catch (Exception exception)
            {
                // Failures become an error result of the list type instead of propagating to the
                // caller.
                response.Result = exception.WebExceptionToResult<IList<IRecording>>();
            }

            return response;
        }

        /// <summary>
        /// Carries the user alongside the list result inherited from BaseResponseModel.
        /// </summary>
        public class ResponseModel : BaseResponseModel<IList<IRecording>>
        {
            public IUser                   User        { get; set; }
        }
    }
}
