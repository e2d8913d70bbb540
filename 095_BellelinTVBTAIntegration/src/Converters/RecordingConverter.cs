using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using System;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts the BTA recording and recording response to domain recording
    /// </summary>
    public class RecordingConverter : IConverter<T_Recording, IRecordingDataModel>, IConverter<T_RecordingResponse, IRecordingDataModel>
    {
        #region private variable ==> _AiringToDataModelConverter

        /// <summary>
        /// The _ airing to data model converter
        /// </summary>
        private readonly IConverter<T_Recording, IAiringDataModel> _AiringToDataModelConverter = null;

        #endregion

        #region private variable ==> _RetentionToLTCTypeConverter

        /// <summary>
        /// The retention to LTC type converter
        /// </summary>
        private readonly IConverter<T_Retention, LTCType> _RetentionToLTCTypeConverter = null;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingConverter"/> class.
        /// </summary>
        /// <param name="airingToDataModelConverter">The airing to data model converter.</param>
        /// <param name="retentionToLTCTypeConverter">The LTC to lifetime converter.</param>
        /// <exception cref="System.ArgumentNullException">airingToDataModelConverter</exception>
        public RecordingConverter(IConverter<T_Recording, IAiringDataModel> airingToDataModelConverter, IConverter<T_Retention, LTCType> retentionToLTCTypeConverter)
        {
            this._AiringToDataModelConverter = airingToDataModelConverter ?? throw new ArgumentNullException(nameof(airingToDataModelConverter));
            this._RetentionToLTCTypeConverter = retentionToLTCTypeConverter ?? throw new ArgumentNullException(nameof(retentionToLTCTypeConverter));
        }

        #region IConverter<T_Recording, IRecordingDataModel> Members

        /// <summary>
        /// Converts the specified BTA recording to a domain recording.
        /// </summary>
        /// <param name="source">The BTA recording to convert.</param>
        /// <returns>The resulting domain recording object.</returns>
        IRecordingDataModel IConverter<T_Recording, IRecordingDataModel>.Convert(T_Recording source)
        {
            return this.Convert(source);
        }
        #endregion

        #region Convert ==> Recording

        /// <summary>
        /// Converts the domain recording from BTA recording.
        /// </summary>
        /// <param name="source">The source BTA recording.</param>
        /// <returns>The resulting domain recording object.</returns>
        private Recording Convert(T_Recording source)
        {
            if (source == null) return null;

            // The start is the recording start shifted by the user start marker, and the runtime
            // is the gap between the two markers. For example, a start marker of 60000 and a stop
            // marker of 1860000 give a start one minute later and a runtime of 1800000 ms. A
            // missing start time falls back to DateTime.MinValue, and a missing marker counts as
            // 0.
            Recording rec = new Recording(source.UserRecordId.ToString())
            {
                Start = (source.RecordingStartTime ?? new DateTime()).AddMilliseconds(source.UserStartTimeMarker ?? 0),
                RuntimeMilliseconds = (source.UserStopTimerMarker ?? 0) - (source.UserStartTimeMarker ?? 0),
                UserStartTimeMarker = source.UserStartTimeMarker ?? 0,
                UserStopTimeMarker = source.UserStopTimerMarker ?? 0,
                AiringId = $"{source.ChannelExternalId}-{source.ProgramReferenceNumber}-{source.ProgStartTime:yyyyMMddHHmm}",
                SeriesId = source.SeriesId,
                SystemRecordingDuration = (source.RecordingDurationMinutes ?? 0) * 60 * 1000,
                AiringObject = this._AiringToDataModelConverter.Convert(source),
                AvailableUntil = source.ExpirationTime,
                IsPlayable = !(source.HasFailed ?? false) && source.AvailMDPs != null && source.AvailMDPs.Any(m => m.MDPId == "OTT"),
                LTCType = _RetentionToLTCTypeConverter.Convert(source.ActualRetention)
            };

            return rec;
        }

        #endregion

        #region IConverter<T_RecordingResponse, IRecordingDataModel> Members

        /// <summary>
        /// Converts the specified BTA T_RecordingResponse to a domain recording.
        /// </summary>
        /// <param name="source">The BTA T_RecordingResponse to convert.</param>
        /// <returns>The resulting domain recording object.</returns>
        IRecordingDataModel IConverter<T_RecordingResponse, IRecordingDataModel>.Convert(T_RecordingResponse source)
        {
            if (source == null) return null;

            // This response has no airing or series data, so AiringId, SeriesId and AiringObject
            // keep the defaults of Recording. HasFailed is not checked here, so playability
            // depends only on the presence of an "OTT" MDP.
            Recording rec = new Recording(source.UserRecordId.ToString())
            {
                Start = source.RecordingStartTime.AddMilliseconds(source.UserStartTimeMarker),
                RuntimeMilliseconds = source.UserStopTimeMarker - source.UserStartTimeMarker,
                UserStartTimeMarker = source.UserStartTimeMarker,
                UserStopTimeMarker = source.UserStopTimeMarker,
                //AiringId left empty
                //SeriesId left empty
                SystemRecordingDuration = source.RecordingDurationInMinutes * 60 * 1000,
                //AiringObject left out
                AvailableUntil = source.ExpirationTime,
                IsPlayable = source.AvailMDPs != null && source.AvailMDPs.Any(m => m.MDPId == "OTT"),
                LTCType = _RetentionToLTCTypeConverter.Convert(source.ActualRetention)
            };

            return rec;
        }
        #endregion
    }
}
