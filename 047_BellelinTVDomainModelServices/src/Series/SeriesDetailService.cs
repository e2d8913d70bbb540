/*
 * Exposes series-recording queries and commands by combining a PVR service, a domain recording
 * service and an airing service, translating between data and domain models through injected
 * converters. GetSeriesDetails is the base query: it loads series recordings from the PVR, then
 * the user's recordings, and attaches each series' episodes. The airing-based lookups call it and
 * filter by the airing program's series id, carrying over HTTP responses when the inner result
 * holds them. The string-id overloads first resolve the airing through the airing service, then
 * delegate to the IAiring overloads. Schedule, update and unschedule send converted data models to
 * the PVR and map its success or error back into domain results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Services.PVRService;

namespace Bellelin.TV.DomainModelServices.Series
{
    public class SeriesDetailService : ISeriesDetailService
    {
        private readonly IPVRService _RecordingService;
        private readonly IRecordingService _DomainRecordingService;
        private readonly IAiringService _AiringService;
        private readonly IConverter<ISeriesDetailDataModel, ISeriesDetail> _SeriesDetailDataToDomainModelConverter;
        private readonly IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail> _SeriesDetailAndRecordingsDataToDomainModelConverter;
        private readonly IConverter<ISeriesDetail, ISeriesDetailDataModel> _SeriesDetailDomainToDataModelConverter;
        private readonly IConverter<IAiring, IAiringDataModel> _AiringDomainToDataModelConverter;
        private readonly IConverter<DataModel.Error, DomainModel.Error> _ErrorConverter;

        /// <summary>
        /// Every dependency is required: a null one throws ArgumentNullException naming that
        /// parameter, so a constructed service never holds a null field.
        /// </summary>
        public SeriesDetailService(IPVRService recordingService, 
            IRecordingService domainRecordingService, 
            IAiringService airingService,
            IConverter<ISeriesDetailDataModel, ISeriesDetail> seriesDetailDataToDomainModelConverter,
            IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail> seriesDetailAndRecordingsDataToDomainModelConverter,
            IConverter<ISeriesDetail, ISeriesDetailDataModel> seriesDetailDomainToDataModelConverter,
            IConverter<IAiring, IAiringDataModel> airingDomainToDataModelConverter,
            IConverter<DataModel.Error, DomainModel.Error> errorConverter)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _DomainRecordingService = domainRecordingService ?? throw new ArgumentNullException(nameof(domainRecordingService));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _SeriesDetailDataToDomainModelConverter = seriesDetailDataToDomainModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailDataToDomainModelConverter));
            _SeriesDetailDomainToDataModelConverter = seriesDetailDomainToDataModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailDomainToDataModelConverter));
            _AiringDomainToDataModelConverter = airingDomainToDataModelConverter?? throw new ArgumentNullException(nameof(airingDomainToDataModelConverter));
            _ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            _SeriesDetailAndRecordingsDataToDomainModelConverter = seriesDetailAndRecordingsDataToDomainModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailAndRecordingsDataToDomainModelConverter));
        }

        public async Task<IDomainModelResult<ICollection<ISeriesDetail>>> GetSeriesDetails()
        {
            // Series recordings are loaded first; if this call fails, the user recordings are
            // never requested.
            var seriesRecordingsResult = await _RecordingService.GetSeriesRecordings(null, true).ConfigureAwait(false);

            if (!seriesRecordingsResult.IsSuccess)
            {
                // The failure result is built from the PVR result together with its error
                // converted to the domain error type.
                return DomainModelResultFactory.Create<ICollection<ISeriesDetail>>(seriesRecordingsResult, _ErrorConverter.Convert(seriesRecordingsResult.Error));
            }

            // A failed recordings call returns its error; a null Result yields series with no episodes.
            var recordings = await _DomainRecordingService.GetUsersRecordings().ConfigureAwait(false);

            if (recordings == null || !recordings.IsSuccessful)
            {
                // The successful PVR result still provides the base, but the error is the one from
                // the recordings call, which is null when that call itself returned null.
                return DomainModelResultFactory.Create<ICollection<ISeriesDetail>>(seriesRecordingsResult, recordings?.Error);
            }

            var userRecordings = recordings.Result ?? Enumerable.Empty<IRecording>();

            var seriesDetailModels = seriesRecordingsResult.SeriesRecordings.Select(
                seriesDetailDataModel =>
                {
                    // Episodes are matched by recording SeriesId against the series data model Id.
                    // For example, series A with recordings r1 (SeriesId A) and r2 (SeriesId B) is
                    // converted with [r1] only. The user recordings are scanned once per series.
                    var recordingsInSeries = userRecordings.Where(rec => rec.SeriesId == seriesDetailDataModel.Id).ToList();
                    return _SeriesDetailAndRecordingsDataToDomainModelConverter.Convert(new Tuple<ISeriesDetailDataModel, ICollection<IRecording>>(seriesDetailDataModel, recordingsInSeries));
                 })
                .ToList();

            // The success result is again derived from the PVR result, holding one converted
            // detail per series recording.
            return DomainModelResultFactory.Create<ICollection<ISeriesDetail>>(seriesRecordingsResult, seriesDetailModels);
        }

        public async Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(IAiring airing)
        {
            // An airing without a program or series id is not an error: it gives a result with a
            // null detail and makes no PVR call.
            if (airing?.Program == null || string.IsNullOrEmpty(airing.Program.SeriesId))
            {
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);
            }

            var seriesDetailsResult = await GetSeriesDetails().ConfigureAwait(false);

            if (!seriesDetailsResult.IsSuccessful)
            {
                // When the inner result is an HttpDomainModelResult, its HTTP responses are copied
                // into the new result as an array; otherwise a plain DomainModelResult carries the
                // error.
                return seriesDetailsResult as HttpDomainModelResult<ICollection<ISeriesDetail>> == null 
                    ? new DomainModelResult<ISeriesDetail>(seriesDetailsResult.Error) 
                    : new HttpDomainModelResult<ISeriesDetail>(seriesDetailsResult.Error, ((HttpDomainModelResult<ICollection<ISeriesDetail>>)seriesDetailsResult).HttpResponses.ToArray());
            }

            // Matches on ProgramSeriesId, not the series Id used for episodes. The first match
            // wins, and no match or a null Result gives a null detail.
            var seriesDetailDomainModel = seriesDetailsResult.Result?.FirstOrDefault(f => f.ProgramSeriesId == airing.Program.SeriesId);

            return seriesDetailsResult as HttpDomainModelResult<ICollection<ISeriesDetail>> == null 
                ? new DomainModelResult<ISeriesDetail>(seriesDetailDomainModel)   
                : new HttpDomainModelResult<ISeriesDetail>(seriesDetailDomainModel, ((HttpDomainModelResult<ICollection<ISeriesDetail>>)seriesDetailsResult).HttpResponses.ToArray());
        }

        public async Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(string airingId)
        {
            if (string.IsNullOrEmpty(airingId))
            {
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);
            }

            // The lookup's success flag is not checked, so any outcome without an airing,
            // including a failed lookup, ends in the empty result below.
            var airingResult = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
            var airing = airingResult.Result;
            if (airing != null)
            {
                // Blocks on the IAiring overload's task through Task.Result and returns its result
                // as is.
                return GetSeriesDetailForAiring(airing).Result;
            }
            return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);

        }

        public async Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(IAiring airing)
        {
            if (airing?.Program == null || string.IsNullOrEmpty(airing.Program.SeriesId))
            {
                return new DomainModelResult<bool>(false);
            }

            // Loads every series detail, including each one's recordings, just to test for a
            // matching series.
            var seriesDetailsResult = await GetSeriesDetails().ConfigureAwait(false);

            if (!seriesDetailsResult.IsSuccessful)
            {
                return seriesDetailsResult as HttpDomainModelResult<ICollection<ISeriesDetail>> == null
                    ? new DomainModelResult<bool>(seriesDetailsResult.Error)
                    : new HttpDomainModelResult<bool>(seriesDetailsResult.Error, ((HttpDomainModelResult<ICollection<ISeriesDetail>>)seriesDetailsResult).HttpResponses.ToArray());
            }

            // Any gives null only when Result is null, and GetValueOrDefault turns that into
            // false, the same answer as no matching series.
            var isSeriesRecordingPlanned = seriesDetailsResult.Result?.Any(f => f.ProgramSeriesId == airing.Program.SeriesId);

            return seriesDetailsResult as HttpDomainModelResult<ICollection<ISeriesDetail>> == null
                ? new DomainModelResult<bool>(isSeriesRecordingPlanned.GetValueOrDefault(false))
                : new HttpDomainModelResult<bool>(isSeriesRecordingPlanned.GetValueOrDefault(false), ((HttpDomainModelResult<ICollection<ISeriesDetail>>)seriesDetailsResult).HttpResponses.ToArray());
        }

        public async Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(string airingId)
        {
            if (string.IsNullOrEmpty(airingId))
            {
                return new DomainModelResult<bool>(false);
            }
            // As in the detail overload, a missing airing returns false rather than an error.
            var airingResult = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
            var airing = airingResult.Result;
            if (airing != null)
            {
                return IsSeriesRecordingPlannedForAiring(airing).Result;
            }
            return new DomainModelResult<bool>(false);
        }
        

        /// <summary>
        /// The interface call is routed to the protected virtual overload, so a subclass override
        /// also applies to callers using ISeriesDetailService.
        /// </summary>
        Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep)
        {
            return ScheduleSeriesRecording(airing, episodesToKeep);
        }

        public async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(string airingId, uint? episodesToKeep = null)
        {
            if (string.IsNullOrEmpty(airingId))
            {
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);
            }
            var airingResult = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
            // Unlike the query overloads, a failed airing lookup is handed to the factory with a
            // selector that maps to a null detail.
            if (!airingResult.IsSuccessful)
            {
                return DomainModelResultFactory.Create(airingResult, a => (ISeriesDetail)null);
            }
            var airing = airingResult.Result;
            if (airing != null)
            {
                return ScheduleSeriesRecording(airing, episodesToKeep).Result;
            }
            return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);
        }

        /// <summary>
        /// episodesToKeep is passed on to the PVR call.
        /// </summary>
        protected virtual async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep)
        {
            // The airing is converted to its data model for the PVR. On success the returned
            // SeriesRecording is converted back; on failure only the error is.
            var scheduleSeriesResult = await _RecordingService.ScheduleSeriesRecording(_AiringDomainToDataModelConverter.Convert(airing), episodesToKeep).ConfigureAwait(false);
            return scheduleSeriesResult.IsSuccess
                ? DomainModelResultFactory.Create<ISeriesDetail>(scheduleSeriesResult, _SeriesDetailDataToDomainModelConverter.Convert(scheduleSeriesResult.SeriesRecording))
                : DomainModelResultFactory.Create<ISeriesDetail>(scheduleSeriesResult, _ErrorConverter.Convert(scheduleSeriesResult.Error));
        }

        public async Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail)
        {
            // The domain detail is converted to its data model before the PVR update, and the
            // caller receives the series recording the PVR returns, not the argument.
            var updateSeriesRecordingResult = await _RecordingService.UpdateSeriesRecording(_SeriesDetailDomainToDataModelConverter.Convert(seriesDetail)).ConfigureAwait(false);

            return updateSeriesRecordingResult.IsSuccess ? 
                DomainModelResultFactory.Create<ISeriesDetail>(updateSeriesRecordingResult, _SeriesDetailDataToDomainModelConverter.Convert(updateSeriesRecordingResult.SeriesRecording)) : 
                DomainModelResultFactory.Create<ISeriesDetail>(updateSeriesRecordingResult, _ErrorConverter.Convert(updateSeriesRecordingResult.Error));
        }

        public async Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
        {
            // Success carries no value; a failure carries only the converted PVR error.
            var unscheduleSeriesRecordingResult = await _RecordingService.UnscheduleSeriesRecording(_SeriesDetailDomainToDataModelConverter.Convert(seriesDetail)).ConfigureAwait(false);
            return unscheduleSeriesRecordingResult.IsSuccess ? 
                new DomainModelResult() : 
                new DomainModelResult(_ErrorConverter.Convert(unscheduleSeriesRecordingResult.Error));
        }
    }
}
