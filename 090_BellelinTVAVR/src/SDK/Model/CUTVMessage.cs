/*
 * Describes a CUTV event raised by the subscriber. It presets EventId and EventType and adds
 * language, programme reference, call letters, action, area and external id. ToBodyString appends
 * these after the base fields, followed by the CD= software version, device id and a newline.
 * Serialize and Deserialize extend the base JSON with the same properties, and Validate adds
 * stricter rules on top of the base checks.
 */
using System;
using System.Linq;
using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class CUTVMessage : BaseAVRMessage
    {
        #region Constants

        /// <summary>
        /// These limits are only passed to the body builder; Validate does not check call-letter or
        /// external-id lengths.
        /// </summary>
        private const int MAX_LENGTH_CALL_LETTERS = 6;
        private const int MAX_LENGTH_PROGRAM_TITLE = 256;
        private const int MAX_LENGTH_EXTERNAL_ID = 50;

        #endregion Constants

        #region Constructors

        /// <summary>
        /// Both values can be changed afterwards, but Validate rejects the message once EventId no
        /// longer equals CUTV.
        /// </summary>
        public CUTVMessage() : base()
        {
            EventId = EventId.CUTV;
            EventType = EventType.SubscriberInitiated;
        }

        #endregion Constructors

        #region Properties

        public String Language{ get; set; }

        protected virtual String AddLanguageToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(Language);
        }

        public String ProgramReferenceNumber { get; set; }

        protected virtual String AddProgramReferenceNumberToBody(String bodyString)
        {
            // Unlike the length-limited fields, this passes 0 and true; the DTV channel-change
            // message uses the same arguments for this field.
            return bodyString.AddValueToPipeSeparatedString(ProgramReferenceNumber, 0, true);
        }

        public String CallLetters { get; set; }

        protected virtual String AddCallLettersToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(CallLetters, MAX_LENGTH_CALL_LETTERS, false);
        }

        public CUTVAction Action {get; set;}

        protected virtual String AddActionToBody(String bodyString)
        {
            // A null Action passes null on, and Validate rejects it; Area below follows the same
            // rule.
            return bodyString.AddValueToPipeSeparatedString(Action?.Name);
        }

        public CUTVArea Area {get; set;}

        protected virtual String AddAreaToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(Area?.Name);
        }

        public String ExternalId {get; set;}

        protected virtual String AddExternalIdToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(ExternalId, MAX_LENGTH_EXTERNAL_ID, false);
        }
        #endregion Properties

        /// <summary>
        /// After the base fields, the order is: language, programme reference, call letters,
        /// action, area, external id, software version, device id, newline.
        /// </summary>
        public override String ToBodyString()
        {
            String result = base.ToBodyString();

            result = AddLanguageToBody(result);
            result = AddProgramReferenceNumberToBody(result);
            result = AddCallLettersToBody(result);
            result = AddActionToBody(result);
            result = AddAreaToBody(result);
            result = AddExternalIdToBody(result);
            result = AddSoftwareVersionToBody(result);
            result = AddDeviceIdToBody(result);

            return result + "\n";
        }

        /// <summary>
        /// On top of the base rules, this requires EventId to still be CUTV, Action and Area to be
        /// set, and SoftwareKey, SoftwareVersion and DeviceId to be non-empty. Those three feed the
        /// version fields and the device-id field of the body.
        /// </summary>
        public override Boolean Validate()
        {
            if (!base.Validate())
            {
                return false;
            }

            if (EventId != EventId.CUTV)
            {
                return false;
            }

            if (Action == null)
            {
                return false;
            }

            if (Area == null)
            {
                return false;
            }

            if (String.IsNullOrEmpty(SoftwareKey))
            {
                return false;
            }

            if (String.IsNullOrEmpty(SoftwareVersion))
            {
                return false;
            }

            if (String.IsNullOrEmpty(DeviceId))
            {
                return false;
            }

            return true;
        }

        protected override IJsonValue Serialize()
        {
            JsonObject result = (base.Serialize() as JsonObject);

            // Language is written as JSON null only when it is null, so an empty Language stays an
            // empty string. Empty call letters, external id and programme reference are written as
            // null.
            result.Properties.Add("language", Language == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Language));
            result.Properties.Add("callLetters", String.IsNullOrEmpty(CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(CallLetters));
            result.Properties.Add("action", Action == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Action.Name));
            result.Properties.Add("area", Area == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Area.Name));
            result.Properties.Add("externalId", String.IsNullOrEmpty(ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ExternalId));
            result.Properties.Add("programReferenceNumber", String.IsNullOrEmpty(ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramReferenceNumber));

            return result;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            JsonObject serializedObject = serialized.GetObject();
            if (serializedObject == null)
            {
                throw new InvalidOperationException();
            }

            Language = JsonSerializer.DeserializeStringValue(serializedObject.Properties["language"]);
            CallLetters = JsonSerializer.DeserializeStringValue(serializedObject.Properties["callLetters"]);
            // Action and Area are matched by Name. An unknown or null name leaves them null, which
            // then fails Validate.
            Action = CUTVAction.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["action"]));
            Area = CUTVArea.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["area"]));
            ExternalId = JsonSerializer.DeserializeStringValue(serializedObject.Properties["externalId"]);
            ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(serializedObject.Properties["programReferenceNumber"]);
        }
    }
}
