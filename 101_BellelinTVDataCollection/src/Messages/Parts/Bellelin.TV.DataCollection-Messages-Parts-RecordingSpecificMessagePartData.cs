/*
 * Immutable bundle of recording details for a message part: the action taken, the channel, the
 * program and its series position, its category and its timing. Every value is stored as given,
 * without validation.
 */
using System;


namespace Bellelin.TV.DataCollection.Messages.Parts
{
    public class RecordingSpecificMessagePartData
    {
        /// <summary>
        /// Properties are declared in a different order than these parameters, so callers passing
        /// arguments by position must follow this parameter list.
        /// </summary>
        public RecordingSpecificMessagePartData(Action action, ActionType actionType, string channelName, string callLetter, string channelIdentifier, string channelExternalIdentifier, string programTitle, ItemType seriesIndicator, string programReferenceNumber, string scheduledTrailIdentifier, TimeSpan? startTimeFromEpoch, TimeSpan? programDuration, string episodeTitle, uint? seriesNumber, uint? episodeNumber, string programCategory, string programSubCategory)
        {
            Action = action;
            ActionType = actionType;
            ChannelName = channelName;
            CallLetter = callLetter;
            ChannelIdentifier = channelIdentifier;
            ChannelExternalIdentifier = channelExternalIdentifier;
            ProgramTitle = programTitle;
            // The series indicator uses ItemType, the same type the on-demand part uses for its
            // item type.
            SeriesIndicator = seriesIndicator;
            ProgramReferenceNumber = programReferenceNumber;
            ScheduledTrailIdentifier = scheduledTrailIdentifier;
            // The start time is kept as a TimeSpan offset from an epoch rather than as a DateTime.
            // Both it and the duration may be null.
            StartTimeFromEpoch = startTimeFromEpoch;
            ProgramDuration = programDuration;
            EpisodeTitle = episodeTitle;
            // Nullable and unsigned, so negative values cannot be passed and null leaves the
            // series position unset.
            SeriesNumber = seriesNumber;
            EpisodeNumber = episodeNumber;
            ProgramCategory = programCategory;
            ProgramSubCategory = programSubCategory;
        }

        public Action Action { get; }
        public ActionType ActionType { get; }
        public string ChannelName { get; }
        public string CallLetter { get; }
        public string ChannelIdentifier { get; }
        public string ChannelExternalIdentifier { get; }
        public string ProgramTitle { get; }
        public ItemType SeriesIndicator { get; }
        public string EpisodeTitle { get; }
        public uint? SeriesNumber { get; }
        public uint? EpisodeNumber { get; }
        public string ProgramCategory { get; }
        public string ProgramSubCategory { get; }
        public string ProgramReferenceNumber { get; }
        public string ScheduledTrailIdentifier { get; }
        public TimeSpan? StartTimeFromEpoch { get; }
        public TimeSpan? ProgramDuration { get; }
    }
}
