using System;

namespace Bellelin.TV.DataCollection.Messages.Parts
{
    /// <summary>Represents the specific to recording event containing airing identifiers for the message.</summary>
    /// <remarks>
    /// This message part should contain all the parameters specific to the recording event
    /// and hence is left flexible in terms that all the fields are settable by the clients.
    /// </remarks>
    public class RecordingSpecificMessagePartData
    {
        /// <summary>Initializes a new instance of the <see cref="RecordingSpecificMessagePartData"/> class</summary>
        public RecordingSpecificMessagePartData(
            ulong recordingLength,
            string recordingExternalReference,
            string recordingTitle,
            ulong storageSpaceLeft,
            ulong storageSpaceOccupied,
            ulong storageSpaceTotal,
            TimeSpan programDuration,
            string callLetter,
            string channelExternalIdentifier,
            Resolution resolution,
            string programTitle,
            string programReferenceNumber,
            string trailReferenceNumber,
            string episodeTitle,
            UInt32? episodeNumber,
            UInt32? seasonNumber,
            string programCategory,
            string programSubCategory,
            ItemType itemType)
        {
            // Values are stored as given; the storage figures are not checked against each other,
            // so left plus occupied need not equal total.
            RecordingLength = recordingLength;
            RecordingExternalReference = recordingExternalReference;
            RecordingTitle = recordingTitle;
            StorageSpaceLeft = storageSpaceLeft;
            StorageSpaceOccupied = storageSpaceOccupied;
            StorageSpaceTotal = storageSpaceTotal;
            ProgramDuration = programDuration;
            CallLetter = callLetter;
            ChannelExternalIdentifier = channelExternalIdentifier;
            Resolution = resolution;
            ProgramTitle = programTitle;
            ProgramReferenceNumber = programReferenceNumber;
            // The trail reference number parameter is stored under the ScheduledTrailIdentifier
            // name.
            ScheduledTrailIdentifier = trailReferenceNumber;
            EpisodeTitle = episodeTitle;
            // Episode and season numbers are nullable for recordings of non-episodic items; the
            // season value is exposed as SeriesNumber.
            EpisodeNumber = episodeNumber;
            SeriesNumber = seasonNumber;
            ProgramCategory = programCategory;
            ProgramSubCategory = programSubCategory;
            ItemType = itemType;
        }



        /// <summary />
        public ulong RecordingLength
        {
            get;
        }


        /// <summary />
        public string RecordingExternalReference
        {
            get;
        }

        /// <summary />
        public string RecordingTitle
        {
            get;
        }

        /// <summary />
        public ulong StorageSpaceLeft
        {
            get;
        }

        /// <summary />
        public ulong StorageSpaceOccupied
        {
            get;
        }

        /// <summary />
        public ulong StorageSpaceTotal
        {
            get;
        }


        /// <summary />
        public TimeSpan ProgramDuration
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

        /// <summary>Gets the scheduled trail identifier.</summary>
        public string ScheduledTrailIdentifier
        {
            get;
        }

        /// <summary>Gets the title of the episode.</summary>
        public string EpisodeTitle
        {
            get;
        }

        /// <summary />
        public UInt32? EpisodeNumber
        {
            get;
        }

        /// <summary />
        public UInt32? SeriesNumber
        {
            get;
        }

        /// <summary>Gets the program category.</summary>
        public string ProgramCategory
        {
            get;
        }

        /// <summary>Gets the program sub category.</summary>
        public string ProgramSubCategory
        {
            get;
        }

        /// <summary>Gets the type of the item.</summary>
        public ItemType ItemType
        {
            get;
        }
    }
}
