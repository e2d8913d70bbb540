/*
 * Builds the program-change event, with EventId PRGM_CH and a subscriber-initiated EventType.
 * ToBodyString appends program details after the base body as pipe-separated fields, then software
 * version, device id and a newline. Validate requires the base checks, the PRGM_CH id, a
 * StartPoint, and non-empty SoftwareKey, SoftwareVersion and DeviceId; all other program fields
 * may be empty. Serialize and Deserialize extend the base JSON object. Empty strings are stored as
 * JSON null, and enum-like values are stored by Name and looked up again in their Values lists
 * when read.
 */
using System;
using System.Linq;

using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class ProgramChangeMessage : BaseAVRMessage
    {
        #region Fields
        /// <summary>
        /// Limits handed to the body helpers: 4 characters for call letters, 256 for the title and
        /// 50 for the external id.
        /// </summary>
        private const int MAX_LENGTH_CALL_LETTERS = 4;
        private const int MAX_LENGTH_PROGRAM_TITLE = 256;
        private const int MAX_LENGTH_EXTERNAL_ID = 50;
        #endregion

        #region Constructor
        public ProgramChangeMessage() : base()
        {
            this.EventId = EventId.PRGM_CH;
            this.EventType = EventType.SubscriberInitiated;
        }
        #endregion

        #region ProgramReferenceNumber
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Only the reference number and title pass expectRelatedData as true. ExternalId passes
        /// false explicitly, and the remaining fields use the helper's default.
        /// </summary>
        protected virtual string AddProgramReferenceNumberToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.ProgramReferenceNumber, expectRelatedData: true);
        #endregion

        #region CallLetters
        public string CallLetters { get; set; }

        protected virtual string AddCallLettersToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.CallLetters, MAX_LENGTH_CALL_LETTERS);
        #endregion

        #region ProgramTitle
        public string ProgramTitle { get; set; }

        protected virtual string AddProgramTitleToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.ProgramTitle, MAX_LENGTH_PROGRAM_TITLE, expectRelatedData: true);
        #endregion

        #region ExternalId
        public string ExternalId { get; set; }

        protected virtual string AddExternalIdToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.ExternalId, MAX_LENGTH_EXTERNAL_ID, expectRelatedData: false);
        #endregion

        #region Resolution
        public Resolution Resolution { get; set; }

        /// <summary>
        /// Resolution, FeaturedContent and StartPoint each contribute their Name, or null when
        /// unset, through ?.Name.
        /// </summary>
        protected virtual string AddResolutionToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.Resolution?.Name);
        #endregion

        #region FeaturedContent
        public FeaturedContent FeaturedContent { get; set; }

        protected virtual string AddFeaturedContentToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.FeaturedContent?.Name);
        #endregion

        #region StartPoint
        public StartPoint StartPoint { get; set; }

        protected virtual string AddStartPointToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.StartPoint?.Name);
        #endregion

        #region Implementation: BaseAVRMessage
        public override string ToBodyString()
        {
            string toReturn = base.ToBodyString();

            // Field order in the record is: reference number, call letters, title, external id,
            // resolution, featured content and start point, then the base's software version and
            // device id.
            toReturn = this.AddProgramReferenceNumberToBody(toReturn);
            toReturn = this.AddCallLettersToBody(toReturn);
            toReturn = this.AddProgramTitleToBody(toReturn);
            toReturn = this.AddExternalIdToBody(toReturn);
            toReturn = this.AddResolutionToBody(toReturn);
            toReturn = this.AddFeaturedContentToBody(toReturn);
            toReturn = this.AddStartPointToBody(toReturn);
            toReturn = AddSoftwareVersionToBody(toReturn);
            toReturn = AddDeviceIdToBody(toReturn);

            // The trailing newline ends the record.
            toReturn += "\n";

            return toReturn;
        }

        public override bool Validate()
        {
            if (!base.Validate())
                return false;

            if (this.EventId != EventId.PRGM_CH)
                return false;

            // StartPoint is the one program field Validate requires; FeaturedContent, Resolution
            // and the text fields may be null.
            if (this.StartPoint == null)
                return false;

            // SoftwareKey must be set even though this class's own body helpers don't append it.
            if (string.IsNullOrEmpty(this.SoftwareKey))
                return false;

            if (string.IsNullOrEmpty(this.SoftwareVersion))
                return false;

            if (string.IsNullOrEmpty(this.DeviceId))
                return false;

            return true;
        }

        protected override IJsonValue Serialize()
        {
            // Expects the base serialization to be a JsonObject, so these properties share one
            // object with the base fields.
            JsonObject toReturn = (base.Serialize() as JsonObject);

            // Empty and null strings both become JSON null, so the difference between them is lost
            // on a round trip.
            toReturn.Properties.Add("programReferenceNumber", string.IsNullOrEmpty(this.ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramReferenceNumber));
            toReturn.Properties.Add("callLetters", string.IsNullOrEmpty(this.CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.CallLetters));
            toReturn.Properties.Add("programTitle", string.IsNullOrEmpty(this.ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramTitle));
            toReturn.Properties.Add("externalId", string.IsNullOrEmpty(this.ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ExternalId));
            toReturn.Properties.Add("resolution", this.Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Resolution.Name));
            // Enum-like values are written by Name, or as JSON null when unset.
            toReturn.Properties.Add("featuredContent", this.FeaturedContent == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.FeaturedContent.Name));
            toReturn.Properties.Add("startPoint", this.StartPoint == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.StartPoint.Name));

            return toReturn;
        }
        protected override void Deserialize(IJsonValue serialized)
        {
            // The base fields are read before the null-object check below.
            base.Deserialize(serialized);

            JsonObject jsonObject = serialized.GetObject();

            if (jsonObject is null)
                throw new InvalidOperationException();

            // String fields are read back directly; their keys match the ones written by
            // Serialize.
            this.ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(jsonObject.Properties["programReferenceNumber"]);
            this.CallLetters = JsonSerializer.DeserializeStringValue(jsonObject.Properties["callLetters"]);
            this.ProgramTitle = JsonSerializer.DeserializeStringValue(jsonObject.Properties["programTitle"]);
            this.ExternalId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["externalId"]);
            // Each lookup compares the stored string against the Name of every entry in the Values
            // list. A name with no match leaves the property null, and for StartPoint that makes
            // Validate fail.
            this.Resolution = Resolution.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["resolution"]));
            this.FeaturedContent = FeaturedContent.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["featuredContent"]));
            this.StartPoint = StartPoint.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["startPoint"]));
        }
        #endregion
    }
}
