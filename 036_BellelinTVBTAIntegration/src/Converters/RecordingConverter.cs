/*
 * Builds recording data models from either a full BTA recording or a recording response, and also
 * serves the full recording as a showcase recording. Both paths derive the start, runtime and
 * system duration from the server start time and the user's millisecond markers. Both mark a
 * recording playable only when an OTT delivery point is listed, and both map retention through the
 * injected converter. Only the full-recording path fills the airing id, series id and airing
 * object.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class RecordingConverter : IConverter<T_Recording, IRecordingDataModel>, IConverter<T_Recording, IShowCaseRecording>, IConverter<T_RecordingResponse, IRecordingDataModel>
    {
        private readonly IConverter<T_Recording, IAiringDataModel> _AiringToDataModelConverter;
        private readonly IConverter<T_Retention, LTCType> _RetentionToLTCTypeConverter;

        public RecordingConverter(IConverter<T_Recording, IAiringDataModel> airingToDataModelConverter, IConverter<T_Retention, LTCType> retentionToLTCTypeConverter)
        {
            _AiringToDataModelConverter = airingToDataModelConverter ?? throw new ArgumentNullException(nameof(airingToDataModelConverter));
            _RetentionToLTCTypeConverter = retentionToLTCTypeConverter ?? throw new ArgumentNullException(nameof(retentionToLTCTypeConverter));
        }


        /// <summary>
        /// Both interface methods share the private Convert, whose Recording result serves as
        /// either interface.
        /// </summary>
        IRecordingDataModel IConverter<T_Recording, IRecordingDataModel>.Convert(T_Recording source)
        {
            return Convert(source);
        }

        IShowCaseRecording IConverter<T_Recording, IShowCaseRecording>.Convert(T_Recording source)
        {
            return Convert(source);
        }

        /// <summary>
        /// The airing id joins the channel external id, the program reference number and the
        /// program start time formatted to the minute, separated by hyphens. System duration turns
        /// recording minutes into milliseconds, so 30 minutes give 1800000. A recording flagged as
        /// failed is never playable.
        /// </summary>
        private Recording Convert(T_Recording source)
        {
            if (source == null)
            {
                return null;
            }

            // Start is the recording start time moved forward by the user start marker: a start
            // marker of 90000 adds 90 seconds, and with a stop marker of 600000 the runtime is
            // 510000 ms. Missing markers count as zero, and a missing start time counts as
            // DateTime.MinValue.
            Recording result = new Recording(source.UserRecordId.ToString())
            {
                Start = (source.RecordingStartTime ?? DateTime.MinValue).AddMilliseconds(source.UserStartTimeMarker.GetValueOrDefault()),
                RuntimeMilliseconds = source.UserStopTimerMarker.GetValueOrDefault() - source.UserStartTimeMarker.GetValueOrDefault(),
                UserStartTimeMarker = source.UserStartTimeMarker.GetValueOrDefault(),
                UserStopTimeMarker = source.UserStopTimerMarker.GetValueOrDefault(),
                AiringId = string.Format("{0}-{1}-{2:yyyyMMddHHmm}", source.ChannelExternalId, source.ProgramReferenceNumber, source.ProgStartTime),
                SeriesId = source.SeriesId,
                SystemRecordingDuration = (source.RecordingDurationMinutes ?? 0) * 60 * 1000,
                AiringObject = _AiringToDataModelConverter.Convert(source),
                AvailableUntil = source.ExpirationTime,
                IsPlayable = !(source.HasFailed ?? false) && source.AvailMDPs != null && source.AvailMDPs.Any((T_MDP m) => m.MDPId == "OTT"),
                LTCType = _RetentionToLTCTypeConverter.Convert(source.ActualRetention)
            };

            return result;
        }

        /// <summary>
        /// Uses the response's start time, markers and duration directly, without the fallbacks of
        /// the full path, and ignores any failure state.
        /// </summary>
        IRecordingDataModel IConverter<T_RecordingResponse, IRecordingDataModel>.Convert(T_RecordingResponse source)
        {
            if (source == null)
            {
                return null;
            }

            // Airing id, series id and airing object are left unset on this path.
            return new Recording(source.UserRecordId.ToString())
            {
                Start = (source.RecordingStartTime).AddMilliseconds(source.UserStartTimeMarker),
                RuntimeMilliseconds = source.UserStopTimeMarker - source.UserStartTimeMarker,
                UserStartTimeMarker = source.UserStartTimeMarker,
                UserStopTimeMarker = source.UserStopTimeMarker,
                SystemRecordingDuration = source.RecordingDurationInMinutes * 60 * 1000,
                AvailableUntil = source.ExpirationTime,
                IsPlayable = source.AvailMDPs != null && source.AvailMDPs.Any((T_MDP m) => m.MDPId == "OTT"),
                LTCType = _RetentionToLTCTypeConverter.Convert(source.ActualRetention)
            };

        }

    }
}
