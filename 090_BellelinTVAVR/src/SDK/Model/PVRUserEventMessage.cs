/*
 * Builds the PVR user event message. The constructor sets EventId NPVR and a subscriber-initiated
 * EventType. ToBodyString appends recording details after the base body as pipe-separated fields,
 * ending with SoftwareVersion, DeviceId and a newline. RecordingStartTime supplies two body
 * fields, a date and a time, while RecordingEndTime supplies only a time. Validate ties the
 * presence of both recording times to the kind of action. Serialize and Deserialize add the same
 * properties to the base JSON object, with the nested RecordingOptions serialized as an item of
 * its own.
 */
using System;
using System.Linq;

using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class PVRUserEventMessage : BaseAVRMessage
    {
        #region Fields
        /// <summary>
        /// The quoted slashes make '/' literal rather than the culture's date separator, so month
        /// 3, day 5 renders as "03/05/" followed by the four-digit year.
        /// </summary>
        private const string DATE_FORMAT = "{0:MM'/'dd'/'yyyy}";
        /// <summary>
        /// HH is the 24-hour clock, so 2:07:09 PM gives an hour of 14. Unlike the date format, the
        /// colons aren't quoted, so they follow the current culture's time separator.
        /// </summary>
        private const string TIME_FORMAT = "{0:HH:mm:ss}";
        /// <summary>
        /// Length limits handed to the body helpers for call letters, title and external id.
        /// </summary>
        private const int MAX_LENGTH_CALL_LETTERS = 4;
        private const int MAX_LENGTH_PROGRAM_TITLE = 256;
        private const int MAX_LENGTH_EXTERNAL_ID = 50;
        private const int MAX_LENGTH_SOFTWARE_VERSION = 30;
        private const int MAX_LENGTH_DEVICE_ID = 120;
        #endregion

        #region Constructor
        public PVRUserEventMessage() : base()
        {
            this.EventId = EventId.NPVR;
            this.EventType = EventType.SubscriberInitiated;
        }
        #endregion

        #region ProgramReferenceNumber
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Only the reference number, title, recording date and times, and recording options pass
        /// expectRelatedData as true.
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

        #region RecordingStart
        public DateTime? RecordingStartTime { get; set; }

        /// <summary>
        /// A missing start time passes an empty string rather than skipping the call, so the helper
        /// is still handed a value for this slot.
        /// </summary>
        protected virtual string AddStartDateToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.RecordingStartTime == null ? string.Empty : string.Format(DATE_FORMAT, (DateTime)this.RecordingStartTime), expectRelatedData: true);
        /// <summary>
        /// Formats the same instant as the start date with TIME_FORMAT, so the start is split
        /// across two body fields.
        /// </summary>
        protected virtual string AddStartTimeToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.RecordingStartTime == null ? string.Empty : string.Format(TIME_FORMAT, (DateTime)this.RecordingStartTime), expectRelatedData: true);
        #endregion

        #region RecordingEnd
        public DateTime? RecordingEndTime { get; set; }

        /// <summary>
        /// The end contributes only a time field; no end date is written, so the body doesn't carry
        /// the day the recording ends.
        /// </summary>
        protected virtual string AddEndTimeToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.RecordingEndTime == null ? string.Empty : string.Format(TIME_FORMAT, (DateTime)this.RecordingEndTime), expectRelatedData: true);
        #endregion

        #region ActionType
        public PVRActionType ActionType { get; set; }

        protected virtual string AddPVRActionTypeToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.ActionType == null ? null : this.ActionType.Name);
        #endregion

        #region ExternalId
        public string ExternalId { get; set; }

        protected virtual string AddExternalIdToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.ExternalId, MAX_LENGTH_EXTERNAL_ID);
        #endregion

        #region Resolution
        public Resolution Resolution { get; set; }

        protected virtual string AddResolutionToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.Resolution?.Name);
        #endregion

        #region UIArea
        public PVRUIArea UIArea { get; set; }

        protected virtual string AddUIAreaToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.UIArea == null ? null : this.UIArea.Name);
        #endregion

        #region RecordingOptions
        public RecordingOptions RecordingOptions { get; set; }

        /// <summary>
        /// RecordingOptions renders its own body string, which goes into this message's body as a
        /// single field value.
        /// </summary>
        protected virtual string AddRecordingOptions(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.RecordingOptions == null ? null : this.RecordingOptions.ToBodyString(), expectRelatedData: true);
        #endregion

        #region IsSeriesRecording
        public bool IsSeriesRecording { get; set; }
        #endregion

        #region Implementations: BaseAVRMessage
        public override string ToBodyString()
        {
            string toReturn = base.ToBodyString();

            // Field order in the record is: reference number, call letters, title, start date,
            // start time, end time, action type, external id, resolution, UI area and recording
            // options, then the base's software version and device id.
            toReturn = AddProgramReferenceNumberToBody(toReturn);
            toReturn = AddCallLettersToBody(toReturn);
            toReturn = AddProgramTitleToBody(toReturn);
            toReturn = AddStartDateToBody(toReturn);
            toReturn = AddStartTimeToBody(toReturn);
            toReturn = AddEndTimeToBody(toReturn);
            toReturn = AddPVRActionTypeToBody(toReturn);
            toReturn = AddExternalIdToBody(toReturn);
            toReturn = AddResolutionToBody(toReturn);
            toReturn = AddUIAreaToBody(toReturn);
            toReturn = AddRecordingOptions(toReturn);
            toReturn = AddSoftwareVersionToBody(toReturn);
            toReturn = AddDeviceIdToBody(toReturn);

            toReturn += "\n";

            return toReturn;
        }

        public override bool Validate()
        {
            if (!base.Validate())
                return false;

            // Accepts either CPVR or NPVR as EventId, although the constructor sets NPVR. Each ^
            // binds tighter than &&, so each time must be present exactly when the action is not a
            // series action. For example, ScheduledSeries with neither time passes,
            // ScheduledSeries with a start time fails, and any other action needs both times.
            if ((this.EventId == EventId.CPVR || this.EventId == EventId.NPVR) &&
                this.ActionType != null &&
                !string.IsNullOrEmpty(this.SoftwareKey) && !string.IsNullOrEmpty(this.SoftwareVersion) && !string.IsNullOrEmpty(this.DeviceId) &&
                this.RecordingStartTime.HasValue ^ (this.ActionType == PVRActionType.ScheduledSeries || this.ActionType == PVRActionType.CancelledSeries) &&
                this.RecordingEndTime.HasValue ^ (this.ActionType == PVRActionType.ScheduledSeries || this.ActionType == PVRActionType.CancelledSeries))
                return true;
            else
                return false;
        }

        protected override IJsonValue Serialize()
        {
            JsonObject jsonObject = (base.Serialize() as JsonObject);

            // Assumes the base serialization is a JsonObject. Empty strings and nulls are written
            // as JSON null for the string fields.
            jsonObject.Properties.Add("programReferenceNumber", string.IsNullOrEmpty(this.ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramReferenceNumber));
            jsonObject.Properties.Add("callLetters", string.IsNullOrEmpty(this.CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.CallLetters));
            jsonObject.Properties.Add("programTitle", string.IsNullOrEmpty(this.ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramTitle));
            // Recording times go through SerializeValue on the nullable DateTime, while the string
            // fields are mapped to JSON null by hand.
            jsonObject.Properties.Add("recordingStart", JsonSerializer.SerializeValue(this.RecordingStartTime));
            jsonObject.Properties.Add("recordingEnd", JsonSerializer.SerializeValue(this.RecordingEndTime));
            // A null ActionType or UIArea is stored as an empty string rather than JSON null. On
            // reading back, the Name lookup turns an unmatched string into null.
            jsonObject.Properties.Add("actionType", JsonSerializer.SerializeValue(this.ActionType == null ? string.Empty : this.ActionType.Name));
            jsonObject.Properties.Add("externalId", string.IsNullOrEmpty(this.ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ExternalId));
            jsonObject.Properties.Add("resolution", this.Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Resolution.Name));
            jsonObject.Properties.Add("uiArea", JsonSerializer.SerializeValue(this.UIArea == null ? string.Empty : this.UIArea.Name));
            jsonObject.Properties.Add("recordingOptions", JsonSerializer.SerializeItem(this.RecordingOptions));

            return jsonObject;
        }
        protected override void Deserialize(IJsonValue serialized)
        {
            // Base fields are read before this class's properties, from the same JSON value.
            base.Deserialize(serialized);

            JsonObject jsonObject = serialized.GetObject();

            if (jsonObject == null)
                throw new InvalidOperationException();

            this.ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(jsonObject.Properties["programReferenceNumber"]);
            this.CallLetters = JsonSerializer.DeserializeStringValue(jsonObject.Properties["callLetters"]);
            this.ProgramTitle = JsonSerializer.DeserializeStringValue(jsonObject.Properties["programTitle"]);
            {
                // A JSON null skips the assignment, so RecordingStartTime keeps whatever value it
                // held before Deserialize ran.
                IJsonValue recordingStartTime = jsonObject.Properties["recordingStart"];

                if (recordingStartTime.ValueType != JsonValueType.Null)
                    this.RecordingStartTime = JsonSerializer.DeserializeDateTimeValue(recordingStartTime);
            }
            {
                // Same rule as the start time: a JSON null leaves RecordingEndTime unchanged.
                IJsonValue recordingEndTime = jsonObject.Properties["recordingEnd"];

                if (recordingEndTime.ValueType != JsonValueType.Null)
                    this.RecordingEndTime = JsonSerializer.DeserializeDateTimeValue(recordingEndTime);
            }
            // Enum-like values are matched by Name against each Values list; no match yields null
            // through FirstOrDefault.
            this.ActionType = PVRActionType.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["actionType"]));
            this.ExternalId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["externalId"]);
            this.Resolution = Resolution.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["resolution"]));
            this.UIArea = PVRUIArea.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["uiArea"]));
            {
                IJsonValue recordingOptions = jsonObject.Properties["recordingOptions"];

                // RecordingOptions is built only when the property holds a JSON object; otherwise
                // it keeps its prior value.
                if (recordingOptions?.GetObject() != null)
                    this.RecordingOptions = JsonSerializer.DeserializeItem<RecordingOptions>(recordingOptions);
            }
        }
        #endregion
    }
}
