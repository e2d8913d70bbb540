using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Convert a recording action to a PVR action type.
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Tuple{Bellelin.TV.Messages.RecordingActionType, Bellelin.TV.Messages.Model.SeriesDetail}, Bellelin.TV.AVR.SDK.Model.PVRActionType}" />
    public class RecordingActionToPVRActionConverter : IConverter<Tuple<RecordingActionType, SeriesDetail>, PVRActionType>
    {
        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The recording action to convert.</param>
        /// <returns>
        /// The converted recording action.
        /// </returns>
        public PVRActionType Convert(Tuple<RecordingActionType, SeriesDetail> source)
        {
            var recordingAction = source.Item1;
            var seriesDetail = source.Item2;
            // Any recording action other than Schedule, Cancel or Delete stays Undefined.
            var result = PVRActionType.Undefined;
            switch (recordingAction)
            {
                case RecordingActionType.Schedule:
                    // A non-null series detail marks this as a series action; for example,
                    // Schedule with a series becomes ScheduledSeries.
                    result = seriesDetail == null ? PVRActionType.Scheduled : PVRActionType.ScheduledSeries;
                    break;
                case RecordingActionType.Cancel:
                    result = seriesDetail == null ? PVRActionType.Cancelled : PVRActionType.CancelledSeries;
                    break;
                case RecordingActionType.Delete:
                    // Delete has no series form, so the series detail is ignored.
                    result = PVRActionType.Deleted;
                    break;
            }

            return result;
        }
    }
}
