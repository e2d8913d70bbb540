/*
 * Builds the list of executed recordings related to one recording, for the current user. Execute
 * looks up the user and the recording, asks the recording service for related executed recordings
 * in descending order, and then filters them using the current time and a configured day cutoff.
 * It then sorts them and wraps them in a response model. Any failed or empty service result ends
 * the call early, and an exception thrown along the way becomes an error result instead of
 * escaping.
 */
using Bellelin.API;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application.ResponseModels;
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
    /// Each call to Execute builds its own ResponseModel, so one instance can be reused across
    /// calls.
    /// </summary>
    public sealed class RetrieveRelatedExecutedRecordingsForAuthenticatedUser
    {
        #region Fields

        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IRecordingService _RecordingService;
        private readonly ITimeService _TimeService;
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Every dependency is required, and a null argument throws ArgumentNullException here
        /// rather than failing later inside Execute.
        /// </summary>
        public RetrieveRelatedExecutedRecordingsForAuthenticatedUser(IValueProvider<IUser> userProvider, IRecordingService recordingService, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        #endregion Constructors

        #region Public Methods

        public async Task<ResponseModel> Execute(GetRelatedRecordingsParameters recordingParameters, CancellationToken? cancellationToken = null)
        {
            ResponseModel result = new ResponseModel();
            try
            {
                // The user is fetched first, so it is present on the response even when a later
                // step returns early or throws.
                result.User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

                // Get the recording first, if it's not found, return the empty result set.
                IDomainModelResult<IRecording> recordingResult = await _RecordingService.GetRecording(recordingParameters.RecordingId, cancellationToken).ConfigureAwait(false);
                if (!recordingResult.IsSuccessful || recordingResult.Result == null)
                {
                    // The failed or empty lookup is passed on with a converter that yields null,
                    // so the response carries the lookup's outcome and no list.
                    result.Result = DomainModelResultFactory.Create<IRecording, IList<IRecording>>(recordingResult, 
                        recording => null);
                    return result;
                }

                IDomainModelResult<ICollection<IRecording>> domainModelResult = await _RecordingService.GetRelatedRecordings(RecordingsFilter.Executed, recordingResult.Result, SortDirection.Descending, cancellationToken).ConfigureAwait(false);

                // The related-recordings call is checked the same way: when it fails or returns no
                // collection, that outcome is passed on with a null list.
                if (!domainModelResult.IsSuccessful || domainModelResult.Result == null)
                {
                    result.Result = DomainModelResultFactory.Create<ICollection<IRecording>, IList<IRecording>>(domainModelResult,
                        recording => null);
                    return result;
                }
                // Get the last chance recordings account time process
                Task<DateTime> getCurrentTimeTask = _TimeService.GetCurrentTime(cancellationToken);
                // The current time and the boot settings do not depend on each other, so they are
                // requested together and awaited once.
                Task<BootConfigurationSettings> getHarmonyConfigSettingsTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

                await Task.WhenAll(getCurrentTimeTask, getHarmonyConfigSettingsTask).ConfigureAwait(false);

                // get the harmony settings for time interval
                double remainingDaysCuttOff = getHarmonyConfigSettingsTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                
                DateTime nowTime = getCurrentTimeTask.Result;
                // The filter time is the current time minus the configured cutoff in days; with a
                // cutoff of 7 it falls seven days before now.
                DateTime? recordingTimeFilter = nowTime.AddDays(-remainingDaysCuttOff);

                // When no availability filter is given, All is used, and the same current time is
                // passed as the reference for time-based checks.
                IList<Func<IRecording, bool>> filters = RecordingUtility.GetFilters(
                   recordingParameters?.FilterPlayable,
                   recordingParameters?.AvailabilityFilter ?? Client.Utilities.RecordingAvailabilityFilter.All,
                   recordingTimeFilter,
                   Bellelin.TV.DomainModelServices.RecordingsFilter.Executed,
                   nowTime);

                IList<IRecording> recordingsList = RecordingUtility.FilterRecordings(domainModelResult.Result, filters).ToList();

                // The filtered list is sorted descending again, so the output order is set by
                // SortRecordings rather than by the order the service returned.
                recordingsList = RecordingUtility.SortRecordings(recordingsList, SortDirection.Descending);

                result.Result = DomainModelResultFactory.Create(domainModelResult, recordings => recordingsList);
            }
            catch (Exception ex)
            {
                // Any exception, including one from the settings or time service, replaces the
                // result, while a User that was already set is kept.
                result.Result = ex.WebExceptionToResult<IList<IRecording>>();
            }

            return result;
        }

        #endregion Public Methods

        public class ResponseModel : BaseResponseModel<IList<IRecording>>
        {
            #region Properties

            public IUser User { get; set; }

          
            /// <summary>
            /// Recordings casts Result to the result interface and returns null when Result is
            /// null.
            /// </summary>
            [Obsolete("2019-10-04 use the Result.Result instead.")]
            public IList<IRecording> Recordings => ((IResult<IList<IRecording>>)Result)?.Result;
            #endregion Properties
        }
    }
}
