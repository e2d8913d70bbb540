/*
 * User request acting on a series recording, carrying its SeriesDetail, program, channel and a
 * RecordingActionType.
 */
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class UserRequestsSeriesRecordingContext : UserActionContext
    {
        public SeriesDetail SeriesDetail { get; set; }
        public Program Program { get; set; }
        public Channel Channel { get; set; }
        public RecordingActionType RecordingAction { get; set; }
    }
}
