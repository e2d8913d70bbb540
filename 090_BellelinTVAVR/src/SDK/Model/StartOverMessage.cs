/*
 * Describes a start-over viewing event and renders it in two forms: a pipe-separated text line and
 * a JSON object. The constructor presets the event id and category, and Validate checks that the
 * required fields are filled. ToBodyString extends the base line with this event's fields in a
 * fixed order, and Serialize and Deserialize add or read the same five properties on top of the
 * base object. The protected Add methods are virtual, so a subclass can change how one field is
 * written without touching the order.
 */
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Model;
using System;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class StartOverMessage : BaseAVRMessage
    {
        /// <summary>
        /// These limits are handed to the body writer; call letters here allow 4 characters, while
        /// TimeShiftTVMessage allows 6.
        /// </summary>
        private const int MAX_LENGTH_CALL_LETTERS = 4;
        private const int MAX_LENGTH_PROGRAM_TITLE = 256;
        private const int MAX_LENGTH_SOFTWARE_VERSION = 30;
        private const int MAX_LENGTH_DEVICE_ID = 120;
        private const int MAX_LENGTH_EXTERNAL_ID = 50;

        public StartOverMessage()
        {
            EventId = EventId.SO;
            EventType = EventType.SubscriberInitiated;
        }

        public string ProgramReferenceNumber { get; set; }

        protected virtual string AddProgramReferenceNumberToBody(string bodyString)
        {
            // Unlike Genre, this value is passed with discardIfNullOrEmpty set and no length
            // limit.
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

        public string Genre { get; set; }

        protected virtual string AddGenreToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(Genre);
        }

        public string ExternalId { get; set; }

        protected virtual string AddExternalIdToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(ExternalId, MAX_LENGTH_EXTERNAL_ID);
        }

        public override string ToBodyString()
        {
            // The base line comes first, and each step appends one value, so the call order below
            // fixes each field's position in the line.
            var bodyString = base.ToBodyString();

            // We start adding values to the body string
            bodyString = AddProgramReferenceNumberToBody(bodyString);
            bodyString = AddCallLettersToBody(bodyString);
            bodyString = AddProgramTitleToBody(bodyString);
            bodyString = AddGenreToBody(bodyString);
            bodyString = AddExternalIdToBody(bodyString);
            bodyString = AddSoftwareVersionToBody(bodyString);
            bodyString = AddDeviceIdToBody(bodyString);

            // Mandatory line break
            return bodyString + "\n";
        }

        public override bool Validate()
        {
            if (!base.Validate()) return false;
            // EventId can be reassigned after the constructor has run, so it is checked again
            // here.
            if (EventId != EventId.SO) return false;

            // Beyond the base checks, SoftwareVersion, DeviceId and ExternalId must each be
            // non-empty; for example, an ExternalId of "" makes the whole message invalid.
            if (string.IsNullOrEmpty(SoftwareVersion)) return false;
            if (string.IsNullOrEmpty(DeviceId)) return false;
            if (string.IsNullOrEmpty(ExternalId)) return false;
            return true;
        }

        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize() as JsonObject;
            // Empty strings are written as JSON null, so null and "" are not told apart in the
            // serialized form.
            serialized.Properties.Add("programReferenceNumber", string.IsNullOrEmpty(ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramReferenceNumber));            
            serialized.Properties.Add("callLetters", string.IsNullOrEmpty(CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(CallLetters));
            serialized.Properties.Add("programTitle", string.IsNullOrEmpty(ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramTitle));
            serialized.Properties.Add("externalId", string.IsNullOrEmpty(ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ExternalId));
            serialized.Properties.Add("genre", string.IsNullOrEmpty(Genre) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Genre));
            return serialized;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            // The base reads its own properties first; the five keys below are the ones Serialize
            // adds.
            base.Deserialize(serialized);

            var jsonObject = serialized.GetObject();
            if (jsonObject == null) throw new InvalidOperationException();

            ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(jsonObject.Properties["programReferenceNumber"]);
            CallLetters = JsonSerializer.DeserializeStringValue(jsonObject.Properties["callLetters"]);
            ProgramTitle = JsonSerializer.DeserializeStringValue(jsonObject.Properties["programTitle"]);
            ExternalId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["externalId"]);
            Genre = JsonSerializer.DeserializeStringValue(jsonObject.Properties["genre"]);
        }
    }
}
