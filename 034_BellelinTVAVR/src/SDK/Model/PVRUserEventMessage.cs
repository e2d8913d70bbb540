/*
 * Describes a recording event as a BaseAVRMessage that can be rendered two ways. ToBodyString
 * starts from the base body and threads it through one virtual helper per field. Each helper gets
 * the string so far and returns the next one, and a newline ends the result. Validate checks the
 * base rules, the event id, the required keys and which recording times an action type allows.
 * Serialize and Deserialize move the same fields to and from a JsonObject under fixed key names,
 * after the base class handles its own part.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class PVRUserEventMessage : BaseAVRMessage
    {
        /// <summary>
        /// Custom format with quoted slashes, so month, day and four-digit year are joined by a
        /// literal slash rather than the culture's date separator.
        /// </summary>
        private const String DATE_FORMAT = "{0:MM'/'dd'/'yyyy}";
        /// <summary>
        /// Hours on a 24-hour clock, then minutes and seconds.
        /// </summary>
        private const String TIME_FORMAT = "{0:HH:mm:ss}";
        private const Int32 MAX_LENGTH_CALL_LETTERS = 4;
        private const Int32 MAX_LENGTH_PROGRAM_TITLE = 256;
		private const Int32 MAX_LENGTH_EXTERNAL_ID = 50;
        private const Int32 MAX_LENGTH_SOFTWARE_VERSION = 30;
        private const Int32 MAX_LENGTH_DEVICE_ID = 120;

        /// <summary>
        /// A new message defaults to the NPVR event id; Validate also accepts CPVR if a caller
        /// changes it.
        /// </summary>
        public PVRUserEventMessage() : base()
        {
            this.EventId = EventId.NPVR;

            this.EventType = EventType.SubscriberInitiated;
        }

        public String ProgramReferenceNumber { get; set; }

        protected virtual String AddProgramReferenceNumberToBody(String bodyString)
        {
            // The reference number is added with allowEmpty set and no length limit, unlike the
            // call letters.
            return bodyString.AddValueToPipeSeparatedString(this.ProgramReferenceNumber, allowEmpty : true);
        }

        public String CallLetters { get; set; }

        protected virtual String AddCallLettersToBody(String bodyString)
        {
            // Call letters are added with a maximum length of 4 and without allowEmpty.
            return bodyString.AddValueToPipeSeparatedString(this.CallLetters, MAX_LENGTH_CALL_LETTERS);
        }

        public String ProgramTitle { get; set; }

        protected virtual String AddProgramTitleToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.ProgramTitle, MAX_LENGTH_PROGRAM_TITLE, allowEmpty: true);
        }

        public DateTime? RecordingStartTime { get; set; }

        protected virtual String AddStartDateToBody(String bodyString)
        {
            // A missing start time is passed on as an empty string with allowEmpty set; otherwise
            // only the date part of RecordingStartTime goes into this field.
            return bodyString.AddValueToPipeSeparatedString(this.RecordingStartTime.HasValue ? String.Format(DATE_FORMAT, this.RecordingStartTime.Value) : String.Empty, allowEmpty: true);
        }

        protected virtual String AddStartTimeToBody(String bodyString)
        {
            // Takes the time of day from the same RecordingStartTime, so start date and start time
            // are two separate fields.
            return bodyString.AddValueToPipeSeparatedString(this.RecordingStartTime.HasValue ? String.Format(TIME_FORMAT, this.RecordingStartTime.Value) : String.Empty, allowEmpty: true);
        }

        public DateTime? RecordingEndTime { get; set; }

        protected virtual String AddEndTimeToBody(String bodyString)
        {
            // Only the time of RecordingEndTime is written; the body carries no end date.
            return bodyString.AddValueToPipeSeparatedString(this.RecordingEndTime.HasValue ? String.Format(TIME_FORMAT, this.RecordingEndTime.Value) : String.Empty, allowEmpty: true);
        }

        public PVRActionType ActionType { get; set; }

        protected virtual String AddPVRActionTypeToBody(String bodyString)
        {
            // Writes the action Name, or null when no action is set; Validate returns false for
            // that case.
            return bodyString.AddValueToPipeSeparatedString(this.ActionType == null ? null : this.ActionType.Name);
        }

        public String ExternalId { get; set; }

        protected virtual String AddExternalIdToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.ExternalId, MAX_LENGTH_EXTERNAL_ID);
        }

        public Resolution Resolution { get; set; }

        protected virtual String AddResolutionToBody(String bodyString)
        {
            // The null-conditional passes null when no Resolution is set, rather than failing on
            // the Name read.
            return bodyString.AddValueToPipeSeparatedString(this.Resolution?.Name);
        }

        public PVRUIArea UIArea { get; set; }

        protected virtual String AddUIAreaToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.UIArea == null ? null : this.UIArea.Name);
        }

        public RecordingOptions RecordingOptions { get; set; }

        protected virtual String AddRecordingOptions(String bodyString)
        {
            // RecordingOptions supplies its own body string, which is added as one value; null
            // options become null with allowEmpty set.
            return bodyString.AddValueToPipeSeparatedString(this.RecordingOptions == null ? null : this.RecordingOptions.ToBodyString(), allowEmpty: true);
        }

        public Boolean IsSeriesRecording { get; set; }

        #region BaseAVRMessage implementation

        /// <summary>
        /// The calls run in a fixed order and each works on the previous result, so reordering them
        /// changes the body. The software version and device id helpers come from the base class
        /// and close the list.
        /// </summary>
        public override String ToBodyString()
        {
            String result = base.ToBodyString();

            result = this.AddProgramReferenceNumberToBody(result);

            result = this.AddCallLettersToBody(result);

            result = this.AddProgramTitleToBody(result);

            result = this.AddStartDateToBody(result);

            result = this.AddStartTimeToBody(result);

            result = this.AddEndTimeToBody(result);

            result = this.AddPVRActionTypeToBody(result);

            result = this.AddExternalIdToBody(result);

            result = this.AddResolutionToBody(result);

            result = this.AddUIAreaToBody(result);

            result = this.AddRecordingOptions(result);

            result = this.AddSoftwareVersionToBody(result);

            result = this.AddDeviceIdToBody(result);

            // The trailing newline ends the body after the last field.
            return result += "\n";
        }

        public override Boolean Validate()
        {
            // Checks run in order, and the first one that fails returns false.
            if (!base.Validate())
            {
                return false;
            }

            if (this.EventId != EventId.NPVR && this.EventId != EventId.CPVR)
            {
                return false;
            }

            if (this.ActionType == null)
            {
                return false;
            }

            if (String.IsNullOrEmpty(this.SoftwareKey))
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

            // Any action other than the two series actions needs both times. For example, a
            // non-series action with a start time but no end time fails here.
            if (this.ActionType != PVRActionType.ScheduledSeries && this.ActionType != PVRActionType.CancelledSeries && (!this.RecordingStartTime.HasValue || !this.RecordingEndTime.HasValue))
            {
                return false;
            }

            // The series actions must have neither time. ScheduledSeries with only
            // RecordingStartTime set fails, while ScheduledSeries with both times null passes.
            if ((this.ActionType == PVRActionType.ScheduledSeries || this.ActionType == PVRActionType.CancelledSeries) && (this.RecordingStartTime.HasValue || this.RecordingEndTime.HasValue))
            {
                return false;
            }

            return true;
        }

        protected override IJsonValue Serialize()
        {
            // Adds this class's fields to the object the base class built, so the cast needs
            // base.Serialize to return a JsonObject.
            JsonObject result = (JsonObject) base.Serialize();

            // Empty and null strings both become JSON null, so after a round trip they cannot be
            // told apart.
            result.Properties.Add("programReferenceNumber", String.IsNullOrEmpty(this.ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramReferenceNumber));

            result.Properties.Add("callLetters", String.IsNullOrEmpty(this.CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.CallLetters));

            result.Properties.Add("programTitle", String.IsNullOrEmpty(this.ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramTitle));

            result.Properties.Add("recordingStart", JsonSerializer.SerializeValue(this.RecordingStartTime));
            result.Properties.Add("recordingEnd", JsonSerializer.SerializeValue(this.RecordingEndTime));

            // An unset action is written as an empty string rather than JSON null. Deserialize
            // maps it back to an instance only if some PVRActionType has that exact Name; the same
            // holds for uiArea.
            result.Properties.Add("actionType", JsonSerializer.SerializeValue(this.ActionType == null ? String.Empty : this.ActionType.Name));

            result.Properties.Add("externalId", String.IsNullOrEmpty(this.ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ExternalId));

            result.Properties.Add("resolution", this.Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Resolution.Name));

            result.Properties.Add("uiArea", JsonSerializer.SerializeValue(this.UIArea == null ? String.Empty : this.UIArea.Name));

            // RecordingOptions is serialized as a whole item through the shared serializer.
            result.Properties.Add("recordingOptions", JsonSerializer.SerializeItem(this.RecordingOptions));
            
            return result;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            // A null object from GetObject ends deserialization with InvalidOperationException,
            // after the base part has already been read.
            JsonObject obj = serialized.GetObject();
            if (obj == null)
            {
                throw new InvalidOperationException();
            }

            this.ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(obj.Properties["programReferenceNumber"]);

            this.CallLetters = JsonSerializer.DeserializeStringValue(obj.Properties["callLetters"]);

            this.ProgramTitle = JsonSerializer.DeserializeStringValue(obj.Properties["programTitle"]);

            var recordingStartJson = obj.Properties["recordingStart"];
            // A JSON null leaves RecordingStartTime unchanged instead of being parsed; on a fresh
            // instance that means it stays null.
            if (recordingStartJson.ValueType != JsonValueType.Null)
            {
                this.RecordingStartTime = JsonSerializer.DeserializeDateTimeValue(recordingStartJson);
            }

            var recordingEndJson = obj.Properties["recordingEnd"];
            if (recordingEndJson.ValueType != JsonValueType.Null)
            {
                this.RecordingEndTime = JsonSerializer.DeserializeDateTimeValue(recordingEndJson);
            }

            // Matches the stored name against each PVRActionType in Values. An unknown or missing
            // name gives null, which is the Undefined value.
            this.ActionType = PVRActionType.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(obj.Properties["actionType"]));

            this.ExternalId = JsonSerializer.DeserializeStringValue(obj.Properties["externalId"]);

            this.Resolution = Model.Resolution.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(obj.Properties["resolution"]));

            this.UIArea = PVRUIArea.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(obj.Properties["uiArea"]));

            var optionsValue = obj.Properties["recordingOptions"];
            // Options are deserialized only when the value yields an object; otherwise
            // RecordingOptions keeps its current value.
            var optionsObject = optionsValue?.GetObject();
            if (optionsObject != null)
            {
                this.RecordingOptions = JsonSerializer.DeserializeItem<RecordingOptions>(optionsValue);
            }
        }


        #endregion
    }
}
