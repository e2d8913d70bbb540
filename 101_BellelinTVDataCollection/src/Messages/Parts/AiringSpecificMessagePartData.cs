using System;

namespace Bellelin.TV.DataCollection.Messages.Parts
{
    /// <summary>Represents the specific to viewing event containing airing identifiers for the message.</summary>
    /// <remarks>
    /// This message part should contain all the parameters specific to the viewing event
    /// and hence is left flexible in terms that all the fields are settable by the clients.
    /// </remarks>
    public class AiringSpecificMessagePartData
    {
        /// <summary>Initializes a new instance of the <see cref="AiringSpecificMessagePartData"/> class.</summary>
        public AiringSpecificMessagePartData(
            string callLetter,
            string channelExternalIdentifier,
            Resolution resolution,
            string programTitle,
            string programReferenceNumber,
            string scheduledTrailIdentifier,
            ItemType itemType,
            TimeSpan? startTimeFromEpoch,
            TimeSpan? programDuration,
            string episodeTitle,
            uint? seriesNumber,
            uint? episodeNumber,
            string programCategory,
            string programSubCategory,
            QualityProfile qualityProfile)
        {
            // No argument is checked; nullable time, duration and numbering values stay null when
            // unknown.
            CallLetter = callLetter;
            ChannelExternalIdentifier = channelExternalIdentifier;
            Resolution = resolution;
            ProgramTitle = programTitle;
            ProgramReferenceNumber = programReferenceNumber;
            ScheduledTrailIdentifier = scheduledTrailIdentifier;
            ItemType = itemType;
            // Start time is carried as an offset from an epoch rather than as a DateTime, so the
            // caller's choice of epoch must match what the serializer expects.
            StartTimeFromEpoch = startTimeFromEpoch;
            ProgramDuration = programDuration;
            EpisodeTitle = episodeTitle;
            // Series and episode numbers are unsigned, so negative values cannot be represented;
            // null means not applicable.
            SeriesNumber = seriesNumber;
            EpisodeNumber = episodeNumber;
            ProgramCategory = programCategory;
            ProgramSubCategory = programSubCategory;
            QualityProfile = qualityProfile;
        }



        /// <summary>Gets the quality profile.</summary>
        public QualityProfile QualityProfile
        {
            get;
        }

        /// <summary>Gets the text equivalent that represents a telephone keypad dial.</summary>
        public string CallLetter
        {
            get;
        }

        /// <summary>Gets unique identifier of channel logged by DnP.</summary>
        public string ChannelExternalIdentifier
        {
            get;
        }

        /// <summary>Gets the resolution of the video.</summary>
        public Resolution Resolution
        {
            get;
        }

        /// <summary>Gets the title of the program.</summary>
        public string ProgramTitle
        {
            get;
        }

        /// <summary>Gets unique program identifier logged by DnP.</summary>
        public string ProgramReferenceNumber
        {
            get;
        }

        /// <summary>Gets scheduled trail identifier, uniquely identifies scheduling trail on DnP, no semantic needed.</summary>
        public string ScheduledTrailIdentifier
        {
            get;
        }

        /// <summary>Gets the type of the item.</summary>
        public ItemType ItemType
        {
            get;
        }

        /// <summary>Gets current program start time.</summary>
        public TimeSpan? StartTimeFromEpoch
        {
            get;
        }

        /// <summary>Gets program duration.</summary>
        public TimeSpan? ProgramDuration
        {
            get;
        }

        /// <summary>Gets program name in case of episode (only applicable for VoD).</summary>
        public string EpisodeTitle
        {
            get;
        }

        /// <summary>Gets season number, applicable for VOD objects and episode of VOD objects.</summary>
        public uint? SeriesNumber
        {
            get;
        }

        /// <summary>Gets VOD episode number.</summary>
        public uint? EpisodeNumber
        {
            get;
        }

        /// <summary>Gets program category name from EPG.</summary>
        public string ProgramCategory
        {
            get;
        }

        /// <summary>Gets program sub category name from EPG.</summary>
        public string ProgramSubCategory
        {
            get;
        }
    }
}
