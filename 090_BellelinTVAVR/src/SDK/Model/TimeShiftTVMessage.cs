/*
 * Describes a time-shift viewing event and renders it as a pipe-separated text line or a JSON
 * object. The constructor presets the TSTV id and the subscriber category. ToBodyString appends
 * eight values after the base line in a fixed order, and Validate adds the id and action checks to
 * the base ones. Serialize and Deserialize carry the same six properties, turning Action and
 * Resolution to and from their Name strings.
 */
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Model;
using System;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class TimeShiftTVMessage : BaseAVRMessage
    {
        /// <summary>
        /// Call letters may run to 6 characters here, against 4 in StartOverMessage.
        /// </summary>
        private const int MAX_LENGTH_CALL_LETTERS = 6;
        private const int MAX_LENGTH_PROGRAM_TITLE = 256;
        private const int MAX_LENGTH_EXTERNAL_ID = 50;

        public TimeShiftTVMessage()
        {
            EventId = EventId.TSTV;
            EventType = EventType.SubscriberInitiated;
        }

        public string ProgramReferenceNumber { get; set; }

        protected virtual string AddProgramReferenceNumberToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(ProgramReferenceNumber, discardIfNullOrEmpty: true);
        }

        public string CallLetters { get; set; }

        protected virtual string AddCallLettersToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(CallLetters, MAX_LENGTH_CALL_LETTERS);
        }

        public string ProgramTitle { get; set; }

        protected virtual string AddProgramTitleToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(ProgramTitle, MAX_LENGTH_PROGRAM_TITLE, discardIfNullOrEmpty: true);
        }

        public TimeShiftAction Action { get; set; }

        protected virtual string AddActionToBody(string bodyString)
        {
            // A null Action passes a null name on to the writer.
            return bodyString.AddValueToPipeSeparatedString(Action?.Name);
        }

        public string ExternalId { get; set; }

        protected virtual string AddExternalIdToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(ExternalId, MAX_LENGTH_EXTERNAL_ID);
        }

        public Resolution Resolution { get; set; }

        protected virtual string AddResolutionToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(Resolution?.Name);
        }

        public override string ToBodyString()
        {
            var bodyString = base.ToBodyString();

            // Action sits between the title and ExternalId. StartOverMessage puts Genre in that
            // place and has no Action or Resolution.
            bodyString = AddProgramReferenceNumberToBody(bodyString);
            bodyString = AddCallLettersToBody(bodyString);
            bodyString = AddProgramTitleToBody(bodyString);
            bodyString = AddActionToBody(bodyString);
            bodyString = AddExternalIdToBody(bodyString);
            bodyString = AddResolutionToBody(bodyString);
            bodyString = AddSoftwareVersionToBody(bodyString);
            bodyString = AddDeviceIdToBody(bodyString);

            // Mandatory line break
            return bodyString + "\n";
        }

        public override bool Validate()
        {
            if (!base.Validate()) return false;
            // Only the id and a non-null Action are checked here; this override lets ExternalId,
            // SoftwareVersion and DeviceId be empty.
            if (EventId != EventId.TSTV) return false;
            if (Action == null) return false;
            return true;
        }

        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize() as JsonObject;
            serialized.Properties.Add("programReferenceNumber", string.IsNullOrEmpty(ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramReferenceNumber));
            serialized.Properties.Add("callLetters", string.IsNullOrEmpty(CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(CallLetters));
            serialized.Properties.Add("programTitle", string.IsNullOrEmpty(ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramTitle));
            serialized.Properties.Add("externalId", string.IsNullOrEmpty(ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ExternalId));
            // Enum-like values are stored by Name, and an absent one becomes JSON null.
            serialized.Properties.Add("resolution", Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Resolution.Name));
            serialized.Properties.Add("action", Action == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Action.Name));
            return serialized;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            var serializedObject = serialized.GetObject();
            // A null object from GetObject is refused with InvalidOperationException before any
            // key is read.
            if (serializedObject == null) throw new InvalidOperationException();

            ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(serializedObject.Properties["programReferenceNumber"]);
            CallLetters = JsonSerializer.DeserializeStringValue(serializedObject.Properties["callLetters"]);
            ProgramTitle = JsonSerializer.DeserializeStringValue(serializedObject.Properties["programTitle"]);
            ExternalId = JsonSerializer.DeserializeStringValue(serializedObject.Properties["externalId"]);
            // Resolution.Values resolves to the type's static list even though a property has the
            // same name. The stored name is matched against each entry's Name, and a missing or
            // unknown name gives null. The JSON value is read again for each entry tried.
            Resolution = Resolution.Values.FirstOrDefault(r => r.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["resolution"]));
            // Action is restored the same way from TimeShiftAction.Values, so a name not in that
            // list leaves Action null, and Validate then fails.
            Action = TimeShiftAction.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["action"]));
        }
        
    }
}
