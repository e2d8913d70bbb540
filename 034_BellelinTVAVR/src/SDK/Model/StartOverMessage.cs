/*
 * Describes a start-over viewing event as a BaseAVRMessage with the SO event id. ToBodyString
 * threads the base body through one virtual helper per field in a fixed order and appends a
 * newline. Validate adds the SO id and requires a software version, a device id and an external
 * id. Serialize and Deserialize carry the five program fields through a JsonObject by key name,
 * after the base part.
 */
using System;
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class StartOverMessage : BaseAVRMessage
    {
        private const Int32 MAX_LENGTH_CALL_LETTERS = 4;
        private const Int32 MAX_LENGTH_PROGRAM_TITLE = 256;
        private const Int32 MAX_LENGTH_SOFTWARE_VERSION = 30;
        private const Int32 MAX_LENGTH_DEVICE_ID = 120;
        private const Int32 MAX_LENGTH_EXTERNAL_ID = 50;

        public StartOverMessage() : base()
        {
            this.EventId = EventId.SO;

            this.EventType = EventType.SubscriberInitiated;
        }

        public String ProgramReferenceNumber { get; set; }

        protected virtual String AddProgramReferenceNumberToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.ProgramReferenceNumber, allowEmpty: true);
        }

        public String CallLetters { get; set; }

        protected virtual String AddCallLettersToBody(String bodyString)
        {
            // Call letters have a maximum length of 4 here, while the time-shift message allows 6.
            return bodyString.AddValueToPipeSeparatedString(this.CallLetters, MAX_LENGTH_CALL_LETTERS);
        }

        public String ProgramTitle { get; set; }

        protected virtual String AddProgramTitleToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.ProgramTitle, MAX_LENGTH_PROGRAM_TITLE, allowEmpty: true);
        }

        public String Genre { get; set; }

        protected virtual String AddGenreToBody(String bodyString)
        {
            // Genre is added with no length limit and without allowEmpty.
            return bodyString.AddValueToPipeSeparatedString(this.Genre);
        }

        public String ExternalId { get; set; }

        protected virtual String AddExternalIdToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.ExternalId, MAX_LENGTH_EXTERNAL_ID);
        }

        #region BaseAVRMessage implementation

        /// <summary>
        /// The body order is reference number, call letters, title, genre and external id, then the
        /// base software version and device id. Each helper works on the previous result, so
        /// reordering the calls changes the body.
        /// </summary>
        public override String ToBodyString()
        {
            String result = base.ToBodyString();

            result = this.AddProgramReferenceNumberToBody(result);

            result = this.AddCallLettersToBody(result);

            result = this.AddProgramTitleToBody(result);

            result = this.AddGenreToBody(result);

            result = this.AddExternalIdToBody(result);

            result = this.AddSoftwareVersionToBody(result);

            result = this.AddDeviceIdToBody(result);

            return result += "\n";
        }

        /// <summary>
        /// Unlike the PVR message, SoftwareKey is not checked here, but a non-empty ExternalId is
        /// required.
        /// </summary>
        public override Boolean Validate()
        {
            if (!base.Validate())
            {
                return false;
            }

            if (this.EventId != EventId.SO)
            {
                return false;
            }

            if (String.IsNullOrEmpty(this.SoftwareVersion))
            {
                return false;
            }

            if (String.IsNullOrEmpty(this.DeviceId))
            {
                return false;
            }

            if (String.IsNullOrEmpty(this.ExternalId))
            {
                return false;
            }

            return true;
        }

        protected override IJsonValue Serialize()
        {
            JsonObject result = (JsonObject)base.Serialize();

            // Empty strings are written as JSON null, the same as null ones.
            result.Properties.Add("programReferenceNumber", String.IsNullOrEmpty(this.ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramReferenceNumber));

            result.Properties.Add("callLetters", String.IsNullOrEmpty(this.CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.CallLetters));

            result.Properties.Add("programTitle", String.IsNullOrEmpty(this.ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramTitle));

            result.Properties.Add("externalId", String.IsNullOrEmpty(this.ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ExternalId));

            // The key order here differs from the body order, which does not matter because
            // Deserialize reads each key by name.
            result.Properties.Add("genre", String.IsNullOrEmpty(this.Genre) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Genre));

            return result;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            // A null object from GetObject ends with InvalidOperationException, after the base
            // part has already been read.
            JsonObject obj = serialized.GetObject();
            if (obj == null)
            {
                throw new InvalidOperationException();
            }

            // Each field is read by its key; no lookups against Values are needed because all five
            // fields are plain strings.
            this.ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(obj.Properties["programReferenceNumber"]);

            this.CallLetters = JsonSerializer.DeserializeStringValue(obj.Properties["callLetters"]);

            this.ProgramTitle = JsonSerializer.DeserializeStringValue(obj.Properties["programTitle"]);

            this.ExternalId = JsonSerializer.DeserializeStringValue(obj.Properties["externalId"]);

            this.Genre = JsonSerializer.DeserializeStringValue(obj.Properties["genre"]);
        }

        #endregion
    }
}
