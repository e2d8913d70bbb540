/*
 * Describes a DTV channel-change event raised by the subscriber. It presets EventId and EventType
 * and adds programme reference, call letters, title, external id, resolution, featured content and
 * start point. ToBodyString appends these after the base fields, followed by the CD= software
 * version, device id and a newline. Serialize and Deserialize extend the base JSON with the same
 * properties, and Validate requires a start point along with the version and device fields.
 */
using System;
using System.Linq;
using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class DTVChannelChangeMessage : BaseAVRMessage
    {
        #region Constants

        /// <summary>
        /// These limits are only passed to the body builder; Validate does not check these lengths.
        /// </summary>
        private const int MAX_LENGTH_CALL_LETTERS = 6;
        private const int MAX_LENGTH_PROGRAM_TITLE = 256;
        private const int MAX_LENGTH_EXTERNAL_ID = 50;

        #endregion Constants

        #region Constructors

        /// <summary>
        /// Both values can be changed afterwards, but Validate rejects the message once EventId no
        /// longer equals DTV_CH.
        /// </summary>
        public DTVChannelChangeMessage() : base()
        {
            EventId = EventId.DTV_CH;
            EventType = EventType.SubscriberInitiated;
        }

        #endregion Constructors

        #region Properties

        public String ProgramReferenceNumber { get; set; }

        protected virtual String AddProgramReferenceNumberToBody(String bodyString)
        {
            // Passes 0 and true instead of a length limit and false, the same as the CUTV message
            // does for this field.
            return bodyString.AddValueToPipeSeparatedString(ProgramReferenceNumber, 0, true);
        }

        public String CallLetters{ get; set; }

        protected virtual String AddCallLettersToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(CallLetters, MAX_LENGTH_CALL_LETTERS, false);
        }

        public String ProgramTitle {get; set;}
        protected virtual String AddProgramTitleToBody(String bodyString)
        {
            // The title is the only field here passed with both a limit, 256, and true.
            return bodyString.AddValueToPipeSeparatedString(ProgramTitle, MAX_LENGTH_PROGRAM_TITLE, true);
        }

        public String ExternalId {get; set;}

        protected virtual String AddExternalIdToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(ExternalId, MAX_LENGTH_EXTERNAL_ID, false);
        }

        public Resolution Resolution {get; set;}

        protected virtual String AddResolutionToBody(String bodyString)
        {
            // A null Resolution passes null on; unlike StartPoint, Validate accepts a missing
            // Resolution or FeaturedContent.
            return bodyString.AddValueToPipeSeparatedString(Resolution?.Name);
        }

        public FeaturedContent FeaturedContent {get; set;}

        protected virtual String AddFeaturedContentToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(FeaturedContent?.Name);
        }

        public StartPoint StartPoint {get; set;}

        protected virtual String AddStartPointToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(StartPoint?.Name);
        }

        #endregion Properties

        /// <summary>
        /// After the base fields, the order is: programme reference, call letters, title, external
        /// id, resolution, featured content, start point, software version, device id, newline.
        /// </summary>
        public override String ToBodyString()
        {
            String result = base.ToBodyString();

            result = AddProgramReferenceNumberToBody(result);
            result = AddCallLettersToBody(result);
            result = AddProgramTitleToBody(result);
            result = AddExternalIdToBody(result);
            result = AddResolutionToBody(result);
            result = AddFeaturedContentToBody(result);
            result = AddStartPointToBody(result);
            result = AddSoftwareVersionToBody(result);
            result = AddDeviceIdToBody(result);

            return result + "\n";
        }

        /// <summary>
        /// On top of the base rules, this requires EventId to still be DTV_CH, StartPoint to be
        /// set, and SoftwareKey, SoftwareVersion and DeviceId to be non-empty. Resolution and
        /// FeaturedContent may stay null.
        /// </summary>
        public override Boolean Validate()
        {
            if (!base.Validate())
            {
                return false;
            }

            if (EventId != EventId.DTV_CH)
            {
                return false;
            }

            if (StartPoint == null)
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

            // Empty string fields are written as JSON null, the same as null ones; enum-like
            // fields are written by Name, or null when unset.
            result.Properties.Add("programReferenceNumber", String.IsNullOrEmpty(ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramReferenceNumber));
            result.Properties.Add("callLetters", String.IsNullOrEmpty(CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(CallLetters));
            result.Properties.Add("programTitle", String.IsNullOrEmpty(ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramTitle));
            result.Properties.Add("externalId", String.IsNullOrEmpty(ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ExternalId));
            result.Properties.Add("resolution", Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Resolution.Name));
            result.Properties.Add("featuredContent", FeaturedContent == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(FeaturedContent.Name));
            result.Properties.Add("startPoint", StartPoint == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(StartPoint.Name));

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

            ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(serializedObject.Properties["programReferenceNumber"]);
            CallLetters = JsonSerializer.DeserializeStringValue(serializedObject.Properties["callLetters"]);
            ProgramTitle = JsonSerializer.DeserializeStringValue(serializedObject.Properties["programTitle"]);
            ExternalId = JsonSerializer.DeserializeStringValue(serializedObject.Properties["externalId"]);
            // Matched by Name. An unknown or null name leaves the property null, which fails
            // Validate only for StartPoint.
            Resolution = Resolution.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["resolution"]));
            FeaturedContent = FeaturedContent.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["featuredContent"]));
            StartPoint = StartPoint.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["startPoint"]));
        }
    }
}
