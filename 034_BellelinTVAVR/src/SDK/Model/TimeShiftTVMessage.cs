/*
 * Describes a time-shifted viewing event as a BaseAVRMessage with the TSTV event id. The body is
 * built by virtual helpers in a fixed order and closed with a newline. Validate needs only the
 * base rules, the TSTV id and an Action. Action and Resolution are stored in JSON by Name and
 * turned back into instances by matching that Name against their Values.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class TimeShiftTVMessage : BaseAVRMessage
    {
        /// <summary>
        /// Call letters may be up to 6 characters here, more than the 4 used by the start-over and
        /// PVR messages.
        /// </summary>
        private const Int32 MAX_LENGTH_CALL_LETTERS = 6;
        private const Int32 MAX_LENGTH_PROGRAM_TITLE = 256;
		private const Int32 MAX_LENGTH_EXTERNAL_ID = 50;

        public TimeShiftTVMessage() : base()
        {
            this.EventId = EventId.TSTV;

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
            return bodyString.AddValueToPipeSeparatedString(this.CallLetters, MAX_LENGTH_CALL_LETTERS);
        }

        public String ProgramTitle { get; set; }

        protected virtual String AddProgramTitleToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.ProgramTitle, MAX_LENGTH_PROGRAM_TITLE, allowEmpty: true);
        }

        public TimeShiftAction Action { get; set; }

        protected virtual String AddActionToBody(String bodyString)
        {
            // A null Action gives null through the null-conditional; Validate returns false in
            // that case.
            return bodyString.AddValueToPipeSeparatedString(this.Action?.Name);
        }

        public String ExternalId { get; set; }

        protected virtual String AddExternalIdToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.ExternalId, MAX_LENGTH_EXTERNAL_ID);
        }

        public Resolution Resolution { get; set; }

        protected virtual String AddResolutionToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.Resolution?.Name);
        }

        #region BaseAVRMessage implementation

        /// <summary>
        /// Fields go in the order reference number, call letters, title, action, external id,
        /// resolution, then the base software version and device id.
        /// </summary>
        public override String ToBodyString()
        {
            String result = base.ToBodyString();

            result = this.AddProgramReferenceNumberToBody(result);

            result = this.AddCallLettersToBody(result);

            result = this.AddProgramTitleToBody(result);

            result = this.AddActionToBody(result);

            result = this.AddExternalIdToBody(result);

            result = this.AddResolutionToBody(result);

            result = this.AddSoftwareVersionToBody(result);

            result = this.AddDeviceIdToBody(result);

            return result += "\n";
        }

        /// <summary>
        /// Software version and device id are not checked here, although ToBodyString still adds
        /// them.
        /// </summary>
        public override Boolean Validate()
        {
            if (!base.Validate())
            {
                return false;
            }

            if (this.EventId != EventId.TSTV)
            {
                return false;
            }

            if (this.Action == null)
            {
                return false;
            }

            return true;
        }

        protected override IJsonValue Serialize()
        {
            JsonObject result = (JsonObject) base.Serialize();

            result.Properties.Add("programReferenceNumber", String.IsNullOrEmpty(this.ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramReferenceNumber));

            result.Properties.Add("callLetters", String.IsNullOrEmpty(this.CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.CallLetters));

            result.Properties.Add("programTitle", String.IsNullOrEmpty(this.ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramTitle));

            result.Properties.Add("externalId", String.IsNullOrEmpty(this.ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ExternalId));

            // An unset Resolution or Action becomes JSON null, not an empty string as in the PVR
            // message.
            result.Properties.Add("resolution", this.Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Resolution.Name));

            result.Properties.Add("action", this.Action == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Action.Name));

            return result;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            JsonObject obj = serialized.GetObject();
            if (obj == null)
            {
                throw new InvalidOperationException();
            }

            this.ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(obj.Properties["programReferenceNumber"]);

            this.CallLetters = JsonSerializer.DeserializeStringValue(obj.Properties["callLetters"]);

            this.ProgramTitle = JsonSerializer.DeserializeStringValue(obj.Properties["programTitle"]);

            this.ExternalId = JsonSerializer.DeserializeStringValue(obj.Properties["externalId"]);

            // Compares the stored name with each Resolution in Values; a null or unknown name
            // leaves null.
            this.Resolution = Model.Resolution.Values.FirstOrDefault(r => r.Name == JsonSerializer.DeserializeStringValue(obj.Properties["resolution"]));

            // The action is resolved the same way against TimeShiftAction.Values, so an unknown
            // name yields null and Validate then returns false.
            this.Action = TimeShiftAction.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(obj.Properties["action"]));
        }

        #endregion
    }
}
