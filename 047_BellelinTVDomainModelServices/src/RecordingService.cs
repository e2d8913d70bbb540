/*
 * Adapts a PVR data-layer service to domain-model results for a user's recordings. The private
 * GetUsersRecordings overload is the core read path. It starts the channel, recording and
 * last-viewed-position requests concurrently, then converts the recordings to domain objects,
 * attaches channels and positions, clears positions the reflection step reports as obsolete, and
 * filters and optionally groups the result. GetLatestRecordings, GetRelatedRecordings,
 * GetRecording and GetRecordingsByAiringId reuse that path and narrow its collection with a
 * projection. The write members convert domain objects to data objects, call the PVR service, and
 * convert the returned recording or error back.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Reflection;
using Bellelin.TV.Performance;
using Bellelin.TV.Services.PVRService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Every member except DeleteRecordings is an explicit interface implementation, so callers
    /// reach them only through IRecordingService.
    /// </summary>
    public class RecordingService : IRecordingService
    {
        #region Fields.

        /// <summary>
        /// Four converters bridge the two models: data to domain recordings, domain to data airings
        /// and recordings, and data to domain errors.
        /// </summary>
        private readonly IConverter<IRecordingDataModel, IRecording> _dataToDomainRecordingConverter;
        private readonly IConverter<IAiring, IAiringDataModel> _domainToDataAiringConverter;
        private readonly IConverter<IRecording, IRecordingDataModel> _domainToDataRecordingConverter;
        private readonly IConverter<DataModel.Error, DomainModel.Error> _ErrorConverter;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly IChannelService _ChannelService;
        private readonly IPVRService _RecordingService;

        #endregion


        #region Properties.

        /// <summary>
        /// All recording and airing conversions go through these virtual properties, not the
        /// fields, so a derived class that overrides one changes the converter every method uses.
        /// The error converter has no property and is always the constructor's instance.
        /// </summary>
        protected virtual IConverter<IRecordingDataModel, IRecording> DataToDomainRecordingConverter
        {
            get { return _dataToDomainRecordingConverter; }
        }

        protected virtual IConverter<IRecording, IRecordingDataModel> DomainToDataRecordingConverter
        {
            get { return _domainToDataRecordingConverter; }
        }

        protected virtual IConverter<IAiring, IAiringDataModel> DomainToDataAiringConverter
        {
            get { return _domainToDataAiringConverter; }
        }

        #endregion


        #region Constructor.

        /// <summary>
        /// Every dependency is required. Checks run in parameter order, so the first null argument
        /// is the one named in the ArgumentNullException.
        /// </summary>
        public RecordingService(
            IPVRService recordingService,
            IChannelService channelService,
            ILastViewedPositionProvider lastViewedPositionProvider,
            ILastViewedPositionStorage lastViewedPositionStorage,
            IConverter<IRecordingDataModel, IRecording> dataToDomainRecordingConverter,
            IConverter<IAiring, IAiringDataModel> domainToDataAiringConverter,
            IConverter<IRecording, IRecordingDataModel> domainToDataRecordingConverter,
            IConverter<DataModel.Error, DomainModel.Error> errorConverter)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _dataToDomainRecordingConverter = dataToDomainRecordingConverter ?? throw new ArgumentNullException(nameof(dataToDomainRecordingConverter));
            _domainToDataAiringConverter = domainToDataAiringConverter ?? throw new ArgumentNullException(nameof(domainToDataAiringConverter));
            _domainToDataRecordingConverter = domainToDataRecordingConverter ?? throw new ArgumentNullException(nameof(domainToDataRecordingConverter));
            _ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        #endregion


        #region IRecordingService Members.

        /// <summary>
        /// Forwards with no limit, so every recording matching the mapped data filter is requested.
        /// </summary>
        Task<DomainModel.IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetUsersRecordings(
            RecordingsFilter filter,
            bool groupItems,
            SortDirection direction,
            CancellationToken? token)
        {
            return GetUsersRecordings(filter, groupItems, direction);
        }

        /// <summary>
        /// Maps the domain filter to the coarser PVR filter. Recorded, Series and Season all
        /// request Recorded recordings; for example, Season becomes Recorded, and
        /// RecordingsHelper.Filter later narrows it using the original value. Values not listed
        /// fall back to All.
        /// </summary>
        private GetRecordingsFilter GetDataFilter(RecordingsFilter filter)
        {
            GetRecordingsFilter result = GetRecordingsFilter.All;

            switch (filter)
            {
                case RecordingsFilter.Recorded:
                case RecordingsFilter.Series:
                case RecordingsFilter.Season:
                    result = GetRecordingsFilter.Recorded;
                    break;

                case RecordingsFilter.InProgress:
                    result = GetRecordingsFilter.InProgress;
                    break;

                case RecordingsFilter.AllDeleted:
                    result = GetRecordingsFilter.Deleted;
                    break;
            }

            return result;
        }

        /// <summary>
        /// The optional limit is passed to the PVR request, so it caps the raw recordings before
        /// the domain-side filtering and grouping run.
        /// </summary>
        private async Task<DomainModel.IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(
            RecordingsFilter filter,
            bool groupItems,
            SortDirection direction,
            int? limit = null)
        {
            DomainModel.IDomainModelResult<ICollection<IChannel>> channels = null;
            // All three requests start before any await, so they run concurrently.
            Task<DomainModel.IDomainModelResult<ICollection<IChannel>>> taskChannels = _ChannelService.GetChannels();

            IGetRecordingsResult storedDataResult = null;
            Task<IGetRecordingsResult> taskUsersRecordings = _RecordingService.GetRecordings(GetDataFilter(filter), limit, direction == SortDirection.Ascending);

            DomainModel.IDomainModelResult<IList<IStreamPosition>> storedPositions = null;
            Task<DomainModel.IDomainModelResult<IList<IStreamPosition>>> taskStreamPositions = _LastViewedPositionProvider.GetLastViewedPositions();

            // If any of the three tasks faults, awaiting WhenAll rethrows, even though only the
            // recordings result is checked for failure below.
            await Task.WhenAll(taskChannels, taskUsersRecordings, taskStreamPositions).ConfigureAwait(false);

            storedDataResult = taskUsersRecordings.Result;
            // A failed recordings request ends the call with the converted error, and the channel
            // and position results are discarded.
            if (!storedDataResult.IsSuccess)
            {
                return DomainModelResultFactory.Create<ICollection<IRecording>>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
            }
            
            ICollection<IRecording> usersRecordings = new List<IRecording>();
            // A successful response with null Recordings yields an empty list rather than a
            // failure.
            if (storedDataResult.Recordings != null)
            {
                // Null entries are dropped before conversion. ToArray runs the converter once per
                // recording; a lazy Select would reconvert on each enumeration, so the channel and
                // position steps would touch different objects from those returned.
                IRecording[] recordings = storedDataResult.Recordings.Where(rec => rec != null).Select(DataToDomainRecordingConverter.Convert).ToArray();

                // This sequence is lazy over the array, so it yields the same airing instances the
                // recordings hold.
                IEnumerable<IAiring> airings = recordings.Select(rec => rec.Airing);

                channels = taskChannels.Result;
                // A failed channel request is tolerated: recordings are still returned, but
                // without channels reflected onto their airings.
                if (channels.IsSuccessful)
                {
                    AiringReflectionUtility.ReflectChannelsOnAirings(airings, channels.Result);
                }

                storedPositions = taskStreamPositions.Result;
                // Only a non-null position list is checked, not a success flag, so any returned
                // list is applied.
                if (storedPositions.Result != null)
                {
                    IList<IStreamPosition> streamPositions = storedPositions.Result;
                    // The returned identifiers name stored positions that the reflection step
                    // reports as obsolete. They are cleared as Recording stream positions so they
                    // do not build up.
                    IEnumerable<string> obsoleteStreamPositions = RecordingReflectionUtility.ReflectLastViewedPositionOnRecordingsAsync(recordings, streamPositions);

                    if (obsoleteStreamPositions.Any())
                    {
                        _LastViewedPositionStorage.ClearLastViewedPositions(StreamType.Recording, obsoleteStreamPositions);
                    }
                }

                // This filter uses the original domain filter, which is how Series and Season
                // differ from Recorded after the shared data request.
                IEnumerable<IRecording> result = RecordingsHelper.Filter(recordings, filter);

                if (groupItems)
                {
                    result = RecordingsHelper.Group(result);
                }

                usersRecordings = result.ToList();
            }

            // Success metadata comes from the recordings response, whatever the channel or
            // position outcome.
            return DomainModelResultFactory.Create(storedDataResult, usersRecordings);
        }

        /// <summary>
        /// The limit applies at the PVR before filtering, grouping and the airing check, so fewer
        /// items than the limit can come back. For example, with a limit of 10 and two recordings
        /// lacking an airing, eight remain.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token)
        {
            DomainModel.IDomainModelResult<ICollection<IRecording>> storedDataResult = await GetUsersRecordings(filter, groupItems, direction, limit).ConfigureAwait(false);

            return DomainModelResultFactory.Create(storedDataResult,
                (original) =>
                {
                    // A null collection passes through as null instead of becoming an empty array.
                    if (original == null) { return null; }

                    return original.Where(rec => rec.Airing != null).ToArray();
                });
        }

        /// <summary>
        /// Ungrouped recordings are matched on the same channel id and either the same program id
        /// or the same series id. The recording argument must be non-null, and the argument itself
        /// is included when it appears in the list.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token)
        {
            DomainModel.IDomainModelResult<ICollection<IRecording>> storedDataResult = await GetUsersRecordings(filter, false, direction).ConfigureAwait(false);

            return DomainModelResultFactory.Create(storedDataResult,
                (original) =>
                {
                    if (original == null) { return null; }

                    // When both channel ids are null they compare equal, so recordings without
                    // channels match each other on channel.
                    return original.Where(rec => 
                    (rec.Airing?.Channel?.Id == recording.Airing?.Channel?.Id) 
                    && ((rec.Airing?.Program?.Id == recording.Airing?.Program?.Id) 
                    || (rec.Airing?.Program?.SeriesId == recording.Airing?.Program?.SeriesId && !string.IsNullOrWhiteSpace(recording.Airing?.Program?.SeriesId)))).ToArray();
                });
        }

        /// <summary>
        /// Looks the id up in the full AllDeleted list. The result value is null when no recording
        /// has that id; if several match, the first in ascending order wins.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<IRecording>> IRecordingService.GetRecording(string id, CancellationToken? token)
        {
            DomainModel.IDomainModelResult<ICollection<IRecording>> storedDataResult = await GetUsersRecordings(RecordingsFilter.AllDeleted, false, SortDirection.Ascending).ConfigureAwait(false);

            return DomainModelResultFactory.Create(storedDataResult,
                (original) =>
                {
                    if (original == null) { return null; }

                    return original.FirstOrDefault(rec => rec.Id == id);
                });
        }

        /// <summary>
        /// Returns every recording whose airing id matches, or an empty array when none does;
        /// recordings without an airing never match.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetRecordingsByAiringId(string airingId, CancellationToken? token)
        {
            DomainModel.IDomainModelResult<ICollection<IRecording>> storedDataResult = await GetUsersRecordings(RecordingsFilter.AllDeleted, false, SortDirection.Ascending).ConfigureAwait(false);

            return DomainModelResultFactory.Create(storedDataResult,
                (original) =>
                {
                    if (original == null) { return null; }

                    return original.Where(rec => rec.Airing?.Id == airingId).ToArray();
                });
        }

        /// <summary>
        /// The recording sent to the PVR is a converted copy, and the returned value is the PVR's
        /// recording converted back, not the caller's instance.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<IRecording>> IRecordingService.UpdateRecording(IRecording recording, CancellationToken? token)
        {
            IUpdateRecordingResult storedDataResult = await _RecordingService.UpdateRecording(DomainToDataRecordingConverter.Convert(recording)).ConfigureAwait(false);

            return storedDataResult.IsSuccess
                ? DomainModelResultFactory.Create(storedDataResult, DataToDomainRecordingConverter.Convert(storedDataResult.Recording))
                : DomainModelResultFactory.Create<IRecording>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
        }

        /// <summary>
        /// The PVR needs the data-model user. A domain user that does not implement
        /// IDecoratorPattern&lt;DataModel.IUser&gt; sends null.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<IList<IRecordingQuota>>> IRecordingService.GetRecordingQuotaList(DomainModel.IUser user, CancellationToken? token)
        {
            DataModel.IUser obj = (user as IDecoratorPattern<DataModel.IUser>)?.DecoratedObject;
            IGetRecordingQuotaListResult storedDataResult = await _RecordingService.GetRecordingQuotaList(obj).ConfigureAwait(false);

            if (storedDataResult.IsSuccess && storedDataResult.RecordingQuotaList != null)
            {
                // Each data quota is wrapped in a RecordingQuota, and the list is cast to IList to
                // match the result type.
                List<IRecordingQuota> quotaList = storedDataResult.RecordingQuotaList.Select(q => new RecordingQuota(q)).ToList<IRecordingQuota>();
                return DomainModelResultFactory.Create(storedDataResult, (IList<IRecordingQuota>)quotaList);
            }

            // A successful call with a null quota list returns null instead of a result, so
            // callers must handle a null task result.
            return storedDataResult.IsSuccess
                ? null
                : DomainModelResultFactory.Create<IList<IRecordingQuota>>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
        }

        /// <summary>
        /// On success the caller's airing instance replaces the one converted from the PVR
        /// response, so the returned recording keeps whatever channel and program details the
        /// caller already attached.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<IRecording>> IRecordingService.ScheduleRecording(IAiring airing, CancellationToken? token)
        {
            IScheduleRecordingResult storedDataResult = await _RecordingService.ScheduleRecording(DomainToDataAiringConverter.Convert(airing)).ConfigureAwait(false);

            if (storedDataResult.IsSuccess)
            {
                IRecording recording = DataToDomainRecordingConverter.Convert(storedDataResult.Recording);
                recording.Airing = airing;
                return DomainModelResultFactory.Create(storedDataResult, recording);
            }

            return DomainModelResultFactory.Create<IRecording>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
        }

        /// <summary>
        /// The returned recording is the PVR's response converted back, not the caller's instance.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<IRecording>> IRecordingService.UnscheduleRecording(IRecording recording, CancellationToken? token)
        {
            IUnscheduleRecordingResult storedDataResult = await _RecordingService.UnscheduleRecording(DomainToDataRecordingConverter.Convert(recording)).ConfigureAwait(false);

            return storedDataResult.IsSuccess
                ? DomainModelResultFactory.Create(storedDataResult, DataToDomainRecordingConverter.Convert(storedDataResult.Recording))
                : DomainModelResultFactory.Create<IRecording>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
        }

        /// <summary>
        /// On success the returned recording is the PVR's response converted back; on failure only
        /// the converted error is returned.
        /// </summary>
        async Task<DomainModel.IDomainModelResult<IRecording>> IRecordingService.DeleteRecording(IRecording recording, CancellationToken? token)
        {
            IDeleteRecordingResult storedDataResult = await _RecordingService.DeleteRecording(DomainToDataRecordingConverter.Convert(recording)).ConfigureAwait(false);

            return storedDataResult.IsSuccess
                ? DomainModelResultFactory.Create(storedDataResult, DataToDomainRecordingConverter.Convert(storedDataResult.Recording))
                : DomainModelResultFactory.Create<IRecording>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
        }

        /// <summary>
        /// The input is converted into a list before the call, so the PVR receives a fixed
        /// collection. The cancellation token is passed through here. On success the response's
        /// Recordings must be non-null, because each entry is converted back without a null check.
        /// </summary>
        protected virtual async Task<DomainModel.IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
        {
            IDeleteRecordingsResult storedDataResult = await _RecordingService.DeleteRecordings(recordings.Select(rec => DomainToDataRecordingConverter.Convert(rec)).ToList(), cancellationToken).ConfigureAwait(false);

            return storedDataResult.IsSuccess
                ? DomainModelResultFactory.Create(storedDataResult, storedDataResult.Recordings.Select(rec => DataToDomainRecordingConverter.Convert(rec)).ToList())
                : DomainModelResultFactory.Create<IEnumerable<IRecording>>(storedDataResult, _ErrorConverter.Convert(storedDataResult.Error));
        }

        /// <summary>
        /// Routing through the virtual method lets a derived class change the batch delete behind
        /// the interface member.
        /// </summary>
        Task<DomainModel.IDomainModelResult<IEnumerable<IRecording>>> IRecordingService.DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
        {
            return DeleteRecordings(recordings, cancellationToken);
        }

        #endregion
    }
}
