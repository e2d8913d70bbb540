namespace Bellelin.TV.DataCollection.Messages.Parts
{
    /// <summary>Represents the specific to the application error event containing the data for the message.</summary>
    /// <remarks>
    /// This message part should contain all the parameters specific to the on demand error event.
    /// </remarks>
    public class OnDemandPlayerErrorMessagePartData
    {
        /// <summary />
        public OnDemandPlayerErrorMessagePartData(string? videoQualityDisplayValue)
        {
            // Null is allowed and kept as is.
            VideoQualityDisplayValue = videoQualityDisplayValue;
        }



        /// <summary />
        public string? VideoQualityDisplayValue
        {
            get;
        }
    }
}
