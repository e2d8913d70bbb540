/*
 * Turns PVR series-recording data into series-detail domain models, and schedules, updates and
 * unschedules series recordings by filling the base class's template methods. Reads merge the PVR
 * service's series list with the user's recordings, matched by series id. Writes send a converted
 * data model to the PVR service and convert its reply back. Returned recordings and airings are
 * stamped with the current time as context and marked as scheduled for series recording, and
 * airings also receive the user's feature subscription, which is fetched concurrently and may end
 * up null. The airing-id overloads look the airing up first and then delegate to the airing
 * overloads; successful scheduling and unscheduling raise SeriesRecordingChanged.
 */
using Bellelin.Core.Context;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Time;
using Bellelin.TV.Application;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.Services.PVRService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IFeatureSubscription = Bellelin.TV.DomainModel.IFeatureSubscription;

namespace Bellelin.TV.DomainModelServices.Series
{
    public class SeriesDetailService : BaseSeriesDetailService
    {
        #region FIELDS

        /// <summary>
        /// PVR back end working in data models, used for the series listing and for the schedule,
        /// update and unschedule calls.
        /// </summary>
        private readonly IPVRService _RecordingService;
        /// <summary>
        /// Source of the user's individual recordings as domain models, which GetSeriesDetails
        /// joins onto each series.
        /// </summary>
        private readonly IRecordingService _DomainRecordingService;
        /// <summary>
        /// Resolves airing ids for the string overloads.
        /// </summary>
        private readonly TaskBased.IAiringService _AiringService;
        /// <summary>
        /// Builds a series detail from a PVR reply plus a channel; used after scheduling and
        /// updating.
        /// </summary>
        private readonly IConverter<Tuple<ISeriesDetailDataModel, IChannel>, ISeriesDetail> _SeriesDetailDataToDomainModelConverter;
        /// <summary>
        /// Builds a series detail from a series data model plus its matched recordings, which may
        /// be null; used when listing.
        /// </summary>
        private readonly IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail> _SeriesDetailAndRecordingsDataToDomainModelConverter;
        private readonly IConverter<ISeriesDetail, ISeriesDetailDataModel> _SeriesDetailDomainToDataModelConverter;
        private readonly IConverter<IAiring, IAiringDataModel> _AiringDomainToDataModelConverter;
        private readonly IConverter<DataModel.Error, DomainModel.Error> _ErrorConverter;
        /// <summary>
        /// Together with _SubscriptionService, yields the active account's feature subscription in
        /// GetFeatureSubscription.
        /// </summary>
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly ISubscriptionService _SubscriptionService;
        /// <summary>
        /// Supplies the time that is stamped as context onto recordings and airings.
        /// </summary>
        private readonly ITimeService _TimeService;
        #endregion FIELDS

        #region CTOR

        public SeriesDetailService(IPVRService recordingService, IRecordingService domainRecordingService, TaskBased.IAiringService airingService,
            IConverter<Tuple<ISeriesDetailDataModel, IChannel>, ISeriesDetail> seriesDetailDataToDomainModelConverter,
            IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail> seriesDetailAndRecordingsDataToDomainModelConverter,
            IConverter<ISeriesDetail, ISeriesDetailDataModel> seriesDetailDomainToDataModelConverter,
            IConverter<IAiring, IAiringDataModel> airingDomainToDataModelConverter,
            IConverter<DataModel.Error, DomainModel.Error> errorConverter,
            IReadOnlyAccountProvider accountProvider,
            ISubscriptionService subscriptionService,
            ITimeService timeService,
            ISettingsProvider applicationSettingsProvider)
        {
            // Each dependency is required, and a null argument throws ArgumentNullException naming
            // it, so the methods below use the fields without null checks.
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _DomainRecordingService = domainRecordingService ?? throw new ArgumentNullException(nameof(domainRecordingService));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _SeriesDetailDataToDomainModelConverter = seriesDetailDataToDomainModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailDataToDomainModelConverter));
            _SeriesDetailDomainToDataModelConverter = seriesDetailDomainToDataModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailDomainToDataModelConverter));
            _AiringDomainToDataModelConverter = airingDomainToDataModelConverter ?? throw new ArgumentNullException(nameof(airingDomainToDataModelConverter));
            _ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            _SeriesDetailAndRecordingsDataToDomainModelConverter = seriesDetailAndRecordingsDataToDomainModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailAndRecordingsDataToDomainModelConverter));
            _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            ApplicationSettingsProvider = applicationSettingsProvider ?? throw new ArgumentNullException(nameof(applicationSettingsProvider));
        }
        /// <summary>
        /// Virtual so a subclass can supply other settings; it is read only in
        /// ScheduleSeriesRecording, for the PVR playout flag.
        /// </summary>
        protected virtual ISettingsProvider ApplicationSettingsProvider { get; }
        #endregion CTOR

        #region IMPLEMENTATION OF LOCAL ABSTRACT BASE TEMPLATE

        protected override async Task<IDomainModelResult<ICollection<ISeriesDetail>>> GetSeriesDetails()
        {
            // The three requests start together. Only the first two are awaited here; the
            // subscription task is handed to each ApplySubscriptionContext call, which awaits it
            // itself.
            var serviceResultTask = _RecordingService.GetSeriesRecordings(null, true);
            var recordingsTask = _DomainRecordingService.GetUsersRecordings(RecordingsFilter.All, false, SortDirection.None);
            var featureSubscriptionTask = GetFeatureSubscription();

            await Task.WhenAll(serviceResultTask, recordingsTask).ConfigureAwait(false);

            var serviceResult = serviceResultTask.Result;
            var recordings = recordingsTask.Result;

            // A failed series request takes precedence over a failed recordings request; the
            // recordings error is already a domain error, so it is passed on unconverted.
            if (!serviceResult.IsSuccess)
            {
                return DomainModelResultFactory.Create<ICollection<ISeriesDetail>>(serviceResult, _ErrorConverter.Convert(serviceResult.Error));
            }
            if (!recordings.IsSuccessful)
            {
                return DomainModelResultFactory.Create<ICollection<ISeriesDetail>>(serviceResult, recordings.Error);
            }

            // This list is filled as a side effect of the Select below. The ToList forces the
            // lambda to run for every series, so the list is complete before WhenAll; without it,
            // WhenAll would see an empty list.
            var subscriptionTasks = new List<Task>();
            var domainModelResult = serviceResult.SeriesRecordings
                                                 .Select(seriesDetailDataModel =>
                                                 {
                                                     // A recording belongs to a series when its SeriesId
                                                     // equals the series data model's Id. For example,
                                                     // recordings with SeriesId A, A and B give series A
                                                     // a list of two. If the user-recordings result is
                                                     // null, the list stays null, no context is applied
                                                     // and the converter receives null.
                                                     ICollection<IRecording> recordingsList = recordings.Result
                                                                                    ?.Where(rec => rec.SeriesId == seriesDetailDataModel.Id)
                                                                                    .ToList();
                                                     if (recordingsList != null)
                                                     {
                                                         // The current time is read once per series, so all
                                                         // recordings of one series share the same context
                                                         // time.
                                                         var dateTime = _TimeService.GetCurrentTime();
                                                         ApplyTimeContextAndScheduleForSeriesRecording(recordingsList, dateTime, true);
                                                         // Only recordings that have an airing contribute;
                                                         // every call awaits the same shared subscription
                                                         // task, which a Task allows any number of times.
                                                         subscriptionTasks.Add(ApplySubscriptionContext(recordingsList.Where(x => x.Airing != null).Select(x => x.Airing).ToList(), featureSubscriptionTask));
                                                     }
                                                     return _SeriesDetailAndRecordingsDataToDomainModelConverter.Convert(Tuple.Create(seriesDetailDataModel, recordingsList));
                                                 })
                                                 .ToList();

            // Waits until every airing has its subscription context before the list is returned.
            await Task.WhenAll(subscriptionTasks).ConfigureAwait(false);

            return DomainModelResultFactory.Create(serviceResult, (ICollection<ISeriesDetail>)domainModelResult);
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(IAiring airing)
        {
            // Without a series id there is nothing to match, so the result is a successful one
            // holding null and no service is called.
            if (string.IsNullOrEmpty(airing?.Program?.SeriesId))
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);

            // Loads the full list and searches it, so each call costs a complete GetSeriesDetails
            // round trip.
            var seriesDetails = await GetSeriesDetails().ConfigureAwait(false);

            // Errors keep their HTTP responses when the list result carries them, so callers see
            // the same transport detail.
            if (!seriesDetails.IsSuccessful)
                return seriesDetails is HttpDomainModelResult<ICollection<ISeriesDetail>> httpResult
                    ? new HttpDomainModelResult<ISeriesDetail>(seriesDetails.Error, httpResult.HttpResponses.ToArray())
                    : new DomainModelResult<ISeriesDetail>(seriesDetails.Error);

            // Matching compares ProgramSeriesId with the program's series id; the first match
            // wins, and no match gives null.
            var domainModel = seriesDetails.Result?.FirstOrDefault(sd => sd.ProgramSeriesId == airing.Program.SeriesId);
            return seriesDetails is HttpDomainModelResult<ICollection<ISeriesDetail>> result
                ? new HttpDomainModelResult<ISeriesDetail>(domainModel, result.HttpResponses.ToArray())
                : new DomainModelResult<ISeriesDetail>(domainModel);
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(string airingId)
        {
            if (string.IsNullOrEmpty(airingId))
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);

            var airingResult = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
            // Only the lookup's Result is checked: when it is null the answer is a successful
            // result holding null. Otherwise the airing overload does the work, and its value is
            // taken from the task's Result.
            return airingResult.Result != null
                    ? GetSeriesDetailForAiring(airingResult.Result).Result
                    : new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);
        }

        protected override async Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(IAiring airing)
        {
            if (string.IsNullOrEmpty(airing?.Program?.SeriesId))
                return new DomainModelResult<bool>(false);

            var seriesDetailsResult = await GetSeriesDetails().ConfigureAwait(false);

            if (!seriesDetailsResult.IsSuccessful)
                return seriesDetailsResult is HttpDomainModelResult<ICollection<ISeriesDetail>> httpResult
                    ? new HttpDomainModelResult<bool>(seriesDetailsResult.Error, httpResult.HttpResponses.ToArray())
                    : new DomainModelResult<bool>(seriesDetailsResult.Error);

            // Any matching series counts as planned; a null list gives null here, which is turned
            // into false below.
            var isPlanned = seriesDetailsResult.Result?.Any(f => f.ProgramSeriesId == airing.Program.SeriesId);
            return seriesDetailsResult is HttpDomainModelResult<ICollection<ISeriesDetail>> result
                ? new HttpDomainModelResult<bool>(isPlanned ?? false, result.HttpResponses.ToArray())
                : new DomainModelResult<bool>(isPlanned ?? false);
        }

        protected override async Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(string airingId)
        {
            if (string.IsNullOrEmpty(airingId))
                return new DomainModelResult<bool>(false);

            var airingResult = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
            // As in the string overload of GetSeriesDetailForAiring, a missing airing gives false
            // and a found one is delegated to the airing overload.
            return airingResult.Result != null
                    ? IsSeriesRecordingPlannedForAiring(airingResult.Result).Result
                    : new DomainModelResult<bool>(false);
        }

        /// <summary>
        /// An empty id, or an id the airing service finds no airing for, yields a successful result
        /// with a null value; a failed lookup passes its error on.
        /// </summary>
        protected override async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(string airingId, uint? episodesToKeep = null)
        {
            if (string.IsNullOrEmpty(airingId))
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);

            var airing = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
            if (!airing.IsSuccessful)
                return DomainModelResultFactory.Create(airing, a => (ISeriesDetail)null);

            return airing.Result != null
                    ? ScheduleSeriesRecording(airing.Result, episodesToKeep).Result
                    : new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep)
        {
            // The subscription fetch runs alongside the scheduling call and is awaited only inside
            // ApplySubscriptionContext.
            var featureSubscriptionTask = GetFeatureSubscription();
            var serviceResult = await _RecordingService.ScheduleSeriesRecording(_AiringDomainToDataModelConverter.Convert(airing), episodesToKeep).ConfigureAwait(false);

            if (serviceResult.IsSuccess)
            {
                // The settings read starts as a task so it runs while the contexts are applied; it
                // is awaited just before the flag is set.
                var isPvrPlayoutEnabled = ApplicationSettingsProvider.GetIsPvrPlayoutEnabled();
                var currentTime = _TimeService.GetCurrentTime();
                // The caller's own airing is marked and stamped too, not only the airings inside
                // the returned series.
                ApplyTimeContextAndScheduleForSeriesRecording(airing, currentTime, true);
                // The scheduled airing's channel is paired with the PVR reply for the converter.
                var seriesDetail = _SeriesDetailDataToDomainModelConverter.Convert(Tuple.Create(serviceResult.SeriesRecording, airing.Channel));
                ApplyTimeContextAndScheduleForSeriesRecording(seriesDetail.Recordings.ToList(), currentTime, true);
                await ApplySubscriptionContext(seriesDetail.Recordings.Where(r => r.Airing != null).Select(r => r.Airing).ToList(), featureSubscriptionTask).ConfigureAwait(false);
                RecordingsHelper.SetPvrPlayoutFlag(seriesDetail.Recordings.ToList(), await isPvrPlayoutEnabled.ConfigureAwait(false));
                // Listeners are told about the new series only after the time context, the
                // subscription context and the playout flag are all set.
                NotifySeriesRecordingHasChanged(seriesDetail, RecordingChange.Scheduled);
                return DomainModelResultFactory.Create(serviceResult, seriesDetail);
            }
            // On failure nothing is marked and no event is raised; the data error is converted to
            // a domain error.
            return DomainModelResultFactory.Create<ISeriesDetail>(serviceResult, _ErrorConverter.Convert(serviceResult.Error));
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail)
        {
            // The subscription fetch overlaps the update call, as in ScheduleSeriesRecording.
            var featureSubscriptionTask = GetFeatureSubscription();
            var serviceResult = await _RecordingService.UpdateSeriesRecording(_SeriesDetailDomainToDataModelConverter.Convert(seriesDetail)).ConfigureAwait(false);

            if (serviceResult.IsSuccess)
            {
                var currentTime = _TimeService.GetCurrentTime();
                // The channel comes from the first recording's airing in the detail passed in.
                // With no recordings, or no airing on that recording, it is null, and the
                // converter receives null.
                var channel = seriesDetail.Recordings.FirstOrDefault()?.Airing?.Channel;
                var recordingSeriesDetail = _SeriesDetailDataToDomainModelConverter.Convert(Tuple.Create(serviceResult.SeriesRecording, channel));
                // Unlike scheduling, an update sets no playout flag and raises no change event.
                ApplyTimeContextAndScheduleForSeriesRecording(recordingSeriesDetail.Recordings.ToList(), currentTime, true);
                await ApplySubscriptionContext(recordingSeriesDetail.Recordings.Where(r => r.Airing != null).Select(r => r.Airing).ToList(), featureSubscriptionTask).ConfigureAwait(false);
                return DomainModelResultFactory.Create(serviceResult, recordingSeriesDetail);
            }
            return DomainModelResultFactory.Create<ISeriesDetail>(serviceResult, _ErrorConverter.Convert(serviceResult.Error));
        }

        /// <summary>
        /// A null collection is a no-op. For each recording, when the ConvertDecorating result
        /// implements IContextualizable&lt;DateTime&gt;, its context is set; the recording's airing
        /// is then handled by the airing overload.
        /// </summary>
        protected internal void ApplyTimeContextAndScheduleForSeriesRecording(ICollection<IRecording> recordings, DateTime contextTime, bool isScheduledForSeriesRecording)
        {
            if (recordings == null)
            {
                return;
            }

            foreach (var recording in recordings)
            {
                if (recording.ConvertDecorating<IRecording, Recording>() is IContextualizable<DateTime> recordingWithContext)
                {
                    recordingWithContext.Context = contextTime;
                }
                // The airing overload accepts a null Airing, so a recording without one is still
                // stamped itself.
                ApplyTimeContextAndScheduleForSeriesRecording(recording.Airing, contextTime, isScheduledForSeriesRecording);
            }
        }

        protected internal void ApplyTimeContextAndScheduleForSeriesRecording(IAiring airing, DateTime contextTime, bool isScheduledForSeriesRecording)
        {
            // A null airing, or a null ConvertDecorating result, leaves everything unchanged.
            // Otherwise the flag is always set, while the time is set only when
            // IContextualizable<DateTime> is supported.
            var airingTmp = airing?.ConvertDecorating<IAiring, Airing>();
            if (airingTmp != null)
            {
                ((IAiring)airingTmp).IsScheduledForSeriesRecording = isScheduledForSeriesRecording;
                if (airingTmp is IContextualizable<DateTime> airingWithContext)
                {
                    airingWithContext.Context = contextTime;
                }
            }
        }

        protected internal async Task ApplySubscriptionContext(ICollection<IAiring> airings, Task<IFeatureSubscription> featureSubscriptionTask)
        {
            // When airings is null, the subscription task is not awaited at all.
            if (airings != null)
            {
                var featureSubscription = default(IFeatureSubscription);
                // A faulted subscription fetch is swallowed. featureSubscription then stays null,
                // and that null is written as the context of every airing.
                try
                {
                    featureSubscription = await featureSubscriptionTask.ConfigureAwait(false);
                }
                catch
                {
                    // do nothing
                }

                foreach (var airing in airings)
                {
                    // Failures are swallowed per airing, so one airing cannot stop the rest from
                    // receiving context.
                    try
                    {
                        if (airing.ConvertDecorating<IAiring, Airing>() is IContextualizable<IFeatureSubscription> airingWithContext)
                        {
                            airingWithContext.Context = featureSubscription;
                        }
                    }
                    catch
                    {
                        // do nothing
                    }
                }
            }
        }
        /// <summary>
        /// Fetches the active account and then its feature subscription; an unsuccessful result
        /// gives null. Exceptions from either call fault the task, and ApplySubscriptionContext
        /// absorbs them.
        /// </summary>
        private async Task<IFeatureSubscription> GetFeatureSubscription()
        {
            var userAccount = await _AccountProvider.GetActiveAccount().ConfigureAwait(false);
            var clusteredUserData = await _SubscriptionService.GetFeatureSubscription(userAccount, CancellationToken.None).ConfigureAwait(false);

            return clusteredUserData.IsSuccessful ? clusteredUserData.Result : default;
        }

        protected override async Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
        {
            var serviceResult = await _RecordingService.UnscheduleSeriesRecording(_SeriesDetailDomainToDataModelConverter.Convert(seriesDetail)).ConfigureAwait(false);

            // A failed unschedule returns only the converted error and raises no event.
            if (!serviceResult.IsSuccess)
            {
                return new DomainModelResult(_ErrorConverter.Convert(serviceResult.Error));
            }
            else
            {
                // The event carries the detail passed in, not anything returned by the PVR
                // service.
                NotifySeriesRecordingHasChanged(seriesDetail, RecordingChange.Unscheduled);
                return new DomainModelResult();
            }
        }
        #endregion IMPLEMENTATION OF LOCAL ABSTRACT BASE TEMPLATE

        #region IMPLEMENTATION OF OTHER INTERFACES

        /// <summary>
        /// Raised only through NotifySeriesRecordingHasChanged.
        /// </summary>
        protected override event EventHandler<SeriesRecordingChangedEventArgs> SeriesRecordingChanged;
        #endregion IMPLEMENTATION OF OTHER INTERFACES

        #region NOTIFY

        protected virtual void NotifySeriesRecordingHasChanged(ISeriesDetail seriesDetail, RecordingChange change)
        {
            // With no subscribers, the null-conditional call does nothing; the sender is this
            // service.
            SeriesRecordingChanged?.Invoke(this, new SeriesRecordingChangedEventArgs(seriesDetail, change));
        }
        #endregion NOTIFY
    }
}
