using System;

namespace Bellelin.TV.DataCollection.Messages.Parts
{
    /// <summary>Represents the specific to on demand event containing VoD identifiers for the message.</summary>
    /// <remarks>
    /// This message part should contain all the parameters specific to the on-demand event
    /// and hence is left flexible in terms that all the fields are settable by the clients.
    /// </remarks>
    public class OnDemandSpecificMessagePartData
    {
        /// <summary />
        public OnDemandSpecificMessagePartData(Resolution resolution, string? title, string? externalReference, ItemType itemType, TimeSpan? startTimeFromEpoch)
        {
            // No argument is validated; title, reference and start time may all be null.
            Resolution = resolution;
            Title = title;
            ExternalReference = externalReference;
            ItemType = itemType;
            StartTimeFromEpoch = startTimeFromEpoch;
        }



        /// <summary>Gets the resolution of the video.</summary>
        public Resolution Resolution
        {
            get;
        }

        /// <summary>Gets the title of the program.</summary>
        public string? Title
        {
            get;
        }

        /// <summary>Gets unique program identifier logged by DnP.</summary>
        public string? ExternalReference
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
    }
}
