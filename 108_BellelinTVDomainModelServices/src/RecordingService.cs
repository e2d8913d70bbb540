using Bellelin.Core.Context;
using Bellelin.Core.Conversion;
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

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Recording service built on the data PVR service: the later form of 047's RecordingService.
    /// Each data recording is converted together with its channel; the last viewed positions are
    /// applied by the recording converter, no longer here. Results carry the time context from the
    /// time service, the viewer's feature subscription and the PVR playout setting; successful
    /// schedule, unschedule and delete calls raise RecordingChanged.
    /// </summary>
    public class RecordingService : RecordingServiceBase
    {
        #region FIELDS

        private readonly IPVRService _RecordingService;
        private readonly IChannelService _ChannelService;
        private readonly IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> _DataToDomainRecordingConverter;
        private readonly IConverter<IAiring, IAiringDataModel> _DomainToDataAiringConverter;
        private readonly IConverter<IRecording, IRecordingDataModel> _DomainToDataRecordingConverter;
        private readonly IConverter<DataModel.Error, DomainModel.Error> _ErrorConverter;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly ISubscriptionService _SubscriptionService;
        private readonly ITimeService _TimeService;
        #endregion FIELDS

        #region CTOR

        /// <summary>
        /// Every dependency is required. A null argument throws ArgumentNullException at
        /// construction, so the members never see nulls.
        /// </summary>
        public RecordingService(
            IPVRService recordingService,
            IChannelService channelService,
            IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> dataToDomainRecordingConverter,
            IConverter<IAiring, IAiringDataModel> domainToDataAiringConverter,
            IConverter<IRecording, IRecordingDataModel> domainToDataRecordingConverter,
            IConverter<DataModel.Error, DomainModel.Error> errorConverter,
            IReadOnlyAccountProvider accountProvider,
            ISubscriptionService subscriptionService,
            ISettingsProvider applicationSettingsProvider,
            ITimeService timeService)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _DataToDomainRecordingConverter = dataToDomainRecordingConverter ?? throw new ArgumentNullException(nameof(dataToDomainRecordingConverter));
            _DomainToDataAiringConverter = domainToDataAiringConverter ?? throw new ArgumentNullException(nameof(domainToDataAiringConverter));
            _DomainToDataRecordingConverter = domainToDataRecordingConverter ?? throw new ArgumentNullException(nameof(domainToDataRecordingConverter));
            _ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            ApplicationSettingsProvider = applicationSettingsProvider ?? throw new ArgumentNullException(nameof(applicationSettingsProvider));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        /// <summary>
        /// Virtual so derived services can supply other settings; the constructor value is the
        /// default.
        /// </summary>
        protected virtual ISettingsProvider ApplicationSettingsProvider { get; }
        #endregion CTOR

        #region IMPLEMENTATION OF LOCAL ABSTRACT BASE TEMPLATE

        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token)
        {
            return GetUsersRecordings(filter, groupItems, direction, null, token);
        }

        protected override async Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token)
        {
            IDomainModelResult<ICollection<IRecording>> storedDataResult = await GetUsersRecordings(filter, groupItems, direction, limit, token).ConfigureAwait(false);

            return DomainModelResultFactory.Create<ICollection<IRecording>, ICollection<IRecording>>(storedDataResult,
                (original) =>
                {
                    if (original == null) { return null; }

                    // Recordings without an airing are left out of the latest list.
                    return original.Where(rec => rec.Airing != null).ToArray();
                });
        }

        /// <summary>
        /// Fetches without grouping, so every individual recording is a candidate for the relation
        /// test: the same channel, and the same program or the same series.
        /// </summary>
        protected override async Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token)
        {
            IDomainModelResult<ICollection<IRecording>> storedDataResult = await GetUsersRecordings(filter, false, direction, null, token).ConfigureAwait(false);

            return DomainModelResultFactory.Create<ICollection<IRecording>, ICollection<IRecording>>(storedDataResult,
                (original) =>
                {
                    if (original == null) { return null; }

                    return original.Where(rec => rec.BelongsToSameGroup(recording)).ToArray();
                });
        }

        protected override async Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? token)
        {
            // An id outside the user's recordings gives a successful result holding null.
            IDomainModelResult<ICollection<IRecording>> storedDataResult = await GetUsersRecordings(RecordingsFilter.All, false, SortDirection.None, null, token).ConfigureAwait(false);

            return DomainModelResultFactory.Create<ICollection<IRecording>, IRecording>(storedDataResult,
                original => original?.FirstOrDefault(rec => rec.Id == id));
        }

        protected override async Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? token)
        {
            IDomainModelResult<ICollection<IRecording>> storedDataResult = await GetUsersRecordings(RecordingsFilter.All, false, SortDirection.None, null, token).ConfigureAwait(false);

            return DomainModelResultFactory.Create<ICollection<IRecording>, ICollection<IRecording>>(storedDataResult,
                (original) =>
                {
                    if (original == null) { return null; }

                    return original.Where(rec => rec.Airing?.Id == airingId).ToArray();
                });
        }

        protected override async Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? token)
        {
            IUpdateRecordingResult storedDataResult = await _RecordingService.UpdateRecording(_DomainToDataRecordingConverter.Convert(recording)).ConfigureAwait(false);

            if (!storedDataResult.IsSuccess)
            {
                return DomainModelResultFactory.Create<IRecording>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
            }

            // The recording returned is the one the backend sends back, on the caller's channel.
            IRecording result = await ConvertToDomainModel(storedDataResult.Recording, recording?.Airing?.Channel).ConfigureAwait(false);
            return DomainModelResultFactory.Create(storedDataResult, result);
        }

        protected override async Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(DomainModel.IUser user, CancellationToken? token)
        {
            // The backend needs the data-model user. It is taken from the decorator. A user that
            // is not such a decorator is sent as null.
            DataModel.IUser dataUser = (user as Bellelin.Core.IDecoratorPattern<DataModel.IUser>)?.DecoratedObject;
            IGetRecordingQuotaListResult storedDataResult = await _RecordingService.GetRecordingQuotaList(dataUser).ConfigureAwait(false);

            if (!storedDataResult.IsSuccess)
            {
                return DomainModelResultFactory.Create<IList<IRecordingQuota>>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
            }

            // Each backend quota is wrapped in a new RecordingQuota; a null list stays null.
            IList<IRecordingQuota> quotaList = storedDataResult.RecordingQuotaList?.Select(q => new RecordingQuota(q)).ToList<IRecordingQuota>();
            return DomainModelResultFactory.Create(storedDataResult, quotaList);
        }

        protected override async Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? token)
        {
            IScheduleRecordingResult storedDataResult = await _RecordingService.ScheduleRecording(_DomainToDataAiringConverter.Convert(airing)).ConfigureAwait(false);

            if (!storedDataResult.IsSuccess)
            {
                return DomainModelResultFactory.Create<IRecording>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
            }

            IRecording recording = await ConvertToDomainModel(storedDataResult.Recording, airing?.Channel).ConfigureAwait(false);
            // Raised only on success, after the contexts are applied, so listeners see the
            // finished recording.
            NotifyRecordingHasChanged(recording, RecordingChange.Scheduled);
            return DomainModelResultFactory.Create(storedDataResult, recording);
        }

        protected override async Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? token)
        {
            IUnscheduleRecordingResult storedDataResult = await _RecordingService.UnscheduleRecording(_DomainToDataRecordingConverter.Convert(recording)).ConfigureAwait(false);

            if (!storedDataResult.IsSuccess)
            {
                return DomainModelResultFactory.Create<IRecording>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
            }

            IRecording result = await ConvertToDomainModel(storedDataResult.Recording, recording?.Airing?.Channel).ConfigureAwait(false);
            NotifyRecordingHasChanged(result ?? recording, RecordingChange.Unscheduled);
            return DomainModelResultFactory.Create(storedDataResult, result);
        }

        protected override async Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? token)
        {
            IDomainModelResult<IEnumerable<IRecording>> deleteResult = await DeleteRecordings(new[] { recording }, token).ConfigureAwait(false);

            return DomainModelResultFactory.Create<IEnumerable<IRecording>, IRecording>(deleteResult,
                original => original?.FirstOrDefault());
        }

        /// <summary>
        /// Every recording is sent in one backend call; each deleted recording raises
        /// RecordingChanged.
        /// </summary>
        protected override async Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token)
        {
            List<IRecording> requested = recordings.ToList();
            IDeleteRecordingsResult storedDataResult = await _RecordingService.DeleteRecordings(requested.Select(rec => _DomainToDataRecordingConverter.Convert(rec)).ToList(), token).ConfigureAwait(false);

            if (!storedDataResult.IsSuccess)
            {
                return DomainModelResultFactory.Create<IEnumerable<IRecording>>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
            }

            List<IRecording> deleted = new List<IRecording>();
            foreach (IRecordingDataModel dataRecording in storedDataResult.Recordings ?? Enumerable.Empty<IRecordingDataModel>())
            {
                // The channel is taken from the requested recording with the same id.
                IChannel channel = requested.FirstOrDefault(rec => rec?.Id == dataRecording?.Id)?.Airing?.Channel;
                deleted.Add(await ConvertToDomainModel(dataRecording, channel).ConfigureAwait(false));
            }

            foreach (IRecording recording in deleted.Where(rec => rec != null))
            {
                NotifyRecordingHasChanged(recording, RecordingChange.Deleted);
            }

            return DomainModelResultFactory.Create(storedDataResult, (IEnumerable<IRecording>)deleted);
        }
        #endregion IMPLEMENTATION OF LOCAL ABSTRACT BASE TEMPLATE

        #region HELPERS

        /// <summary>
        /// Maps the domain filter to the coarser backend filter: planned recordings are the
        /// scheduled ones, ongoing and finished ones the executed ones.
        /// </summary>
        protected virtual GetRecordingsFilter GetDataFilter(RecordingsFilter filter)
        {
            GetRecordingsFilter result = GetRecordingsFilter.None;

            if ((filter & RecordingsFilter.Planned) != 0)
            {
                result |= GetRecordingsFilter.Planned;
            }

            if ((filter & RecordingsFilter.Executed) != 0)
            {
                result |= GetRecordingsFilter.Executed;
            }

            return result;
        }

        private async Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int? limit, CancellationToken? token)
        {
            // Channels, recordings, subscription and playout setting are requested at the same
            // time.
            Task<IDomainModelResult<ICollection<IChannel>>> channelsTask = _ChannelService.GetChannels(token);
            bool? isOrderByAscending = direction == SortDirection.None ? (bool?)null : direction == SortDirection.Ascending;
            Task<IGetRecordingsResult> recordingsTask = _RecordingService.GetRecordings(GetDataFilter(filter), limit, isOrderByAscending);
            Task<IFeatureSubscription> featureSubscriptionTask = GetFeatureSubscription();
            Task<bool> isPvrPlayoutEnabledTask = ApplicationSettingsProvider.GetIsPvrPlayoutEnabled();

            await Task.WhenAll(channelsTask, recordingsTask).ConfigureAwait(false);

            IGetRecordingsResult storedDataResult = recordingsTask.Result;
            if (!storedDataResult.IsSuccess)
            {
                return DomainModelResultFactory.Create<ICollection<IRecording>>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
            }

            ICollection<IRecording> usersRecordings = new List<IRecording>();
            if (storedDataResult.Recordings != null)
            {
                // A failed channel lookup does not fail the call; the recordings then come without
                // channel details on their airings.
                ICollection<IChannel> channels = channelsTask.Result?.IsSuccessful == true ? channelsTask.Result.Result : null;

                List<IRecording> recordings = storedDataResult.Recordings
                    .Where(rec => rec != null)
                    .Select(rec => _DataToDomainRecordingConverter.Convert(Tuple.Create(rec, FindChannel(channels, rec))))
                    .Where(rec => rec != null)
                    .ToList();

                await ApplyContexts(recordings, featureSubscriptionTask, isPvrPlayoutEnabledTask).ConfigureAwait(false);

                // The backend filter is coarse, so the finer pass runs here; grouping runs after
                // filtering and sorting, so the first recording of each group in the requested
                // order represents it.
                IEnumerable<IRecording> result = recordings.Filter(filter).Sort(direction);

                if (groupItems)
                {
                    result = result.Group();
                }

                usersRecordings = result.ToList();
            }

            return DomainModelResultFactory.Create(storedDataResult, usersRecordings);
        }

        private static IChannel FindChannel(ICollection<IChannel> channels, IRecordingDataModel recording)
        {
#pragma warning disable CS0618 // the airing object still carries the channel id
            string channelId = recording.AiringObject?.ChannelId;
#pragma warning restore CS0618
            return channelId == null ? null : channels?.FirstOrDefault(channel => channel?.Id == channelId);
        }

        private async Task<IRecording> ConvertToDomainModel(IRecordingDataModel dataRecording, IChannel channel)
        {
            if (dataRecording == null)
            {
                return null;
            }

            IRecording recording = _DataToDomainRecordingConverter.Convert(Tuple.Create(dataRecording, channel));
            if (recording != null)
            {
                await ApplyContexts(new List<IRecording> { recording }, GetFeatureSubscription(), ApplicationSettingsProvider.GetIsPvrPlayoutEnabled()).ConfigureAwait(false);
            }

            return recording;
        }

        /// <summary>
        /// Applies the current time, the feature subscription (to the airings) and the PVR playout
        /// setting. A failing subscription or settings lookup leaves the context unset instead of
        /// failing the call.
        /// </summary>
        private async Task ApplyContexts(ICollection<IRecording> recordings, Task<IFeatureSubscription> featureSubscriptionTask, Task<bool> isPvrPlayoutEnabledTask)
        {
            DateTime currentTime = _TimeService.GetCurrentTime();
            foreach (IRecording recording in recordings)
            {
                if (recording.ConvertDecorating<IRecording, Recording>() is IContextualizable<DateTime> recordingWithContext)
                {
                    recordingWithContext.Context = currentTime;
                }

                if (recording.Airing?.ConvertDecorating<IAiring, Airing>() is IContextualizable<DateTime> airingWithContext)
                {
                    airingWithContext.Context = currentTime;
                }
            }

            IFeatureSubscription featureSubscription = default(IFeatureSubscription);
            try
            {
                featureSubscription = await featureSubscriptionTask.ConfigureAwait(false);
            }
            catch
            {
                // do nothing
            }

            foreach (IAiring airing in recordings.Where(rec => rec.Airing != null).Select(rec => rec.Airing))
            {
                if (airing.ConvertDecorating<IAiring, Airing>() is IContextualizable<IFeatureSubscription> airingWithContext)
                {
                    airingWithContext.Context = featureSubscription;
                }
            }

            try
            {
                recordings.SetPvrPlayoutFlag(await isPvrPlayoutEnabledTask.ConfigureAwait(false));
            }
            catch
            {
                // do nothing
            }
        }

        private async Task<IFeatureSubscription> GetFeatureSubscription()
        {
            var userAccount = await _AccountProvider.GetActiveAccount().ConfigureAwait(false);
            var featureSubscriptionResult = await _SubscriptionService.GetFeatureSubscription(userAccount, CancellationToken.None).ConfigureAwait(false);

            // An unsuccessful subscription result becomes null.
            return featureSubscriptionResult.IsSuccessful ? featureSubscriptionResult.Result : default;
        }
        #endregion HELPERS

        #region NOTIFY

        protected override event EventHandler<RecordingChangedEventArgs> RecordingChanged;

        protected virtual void NotifyRecordingHasChanged(IRecording recording, RecordingChange change)
        {
            // Runs synchronously on the calling thread; having no subscribers is allowed.
            RecordingChanged?.Invoke(this, new RecordingChangedEventArgs(recording, change));
        }
        #endregion NOTIFY
    }
}
