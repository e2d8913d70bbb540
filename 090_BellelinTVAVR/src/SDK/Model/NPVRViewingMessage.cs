/*
 * Builds the NPVR_VIEW subscriber-initiated event. The constructor fixes EventId and EventType,
 * and each Add...ToBody helper appends one field to the pipe-separated body. ToBodyString calls
 * those helpers in a fixed order after the base body. Validate gates the message on the base
 * checks plus the fields this event needs. Serialize and Deserialize extend the base JSON object
 * with this class's properties, storing enum-like values by their Name.
 */
using System;
using System.Linq;

using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class NPVRViewingMessage : BaseAVRMessage
    {
        #region Fields
        /// <summary>
        /// Passed as the length limit when ProgramTitle is appended to the body; ExternalId is
        /// handed the 50 limit instead.
        /// </summary>
        private const int MAX_LENGTH_PROGRAM_TITLE = 256;
        private const int MAX_LENGTH_EXTERNAL_ID = 50;
        #endregion

        #region Constructor
        public NPVRViewingMessage() : base()
        {
            this.EventId = EventId.NPVR_VIEW;
            this.EventType = EventType.SubscriberInitiated;
        }
        #endregion

        #region ProgramReferenceNumber
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// expectRelatedData is set for the reference number and title but not for the later
        /// fields; the flag is only passed on to the extension method.
        /// </summary>
        protected virtual string AddProgramReferenceNumberToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.ProgramReferenceNumber, expectRelatedData: true);
        #endregion

        #region ProgramTitle
        public string ProgramTitle { get; set; }

        protected virtual string AddProgramTitleToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.ProgramTitle, MAX_LENGTH_PROGRAM_TITLE, expectRelatedData: true);
        #endregion

        #region RTSPAction
        public RTSPAction RTSPAction { get; set; }

        /// <summary>
        /// With ?.Name, an unset RTSPAction hands null to the body helper instead of throwing.
        /// </summary>
        protected virtual string AddRTSPActionToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.RTSPAction?.Name);
        #endregion

        #region ExternalId
        public string ExternalId { get; set; }

        protected virtual string AddExternalIdToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.ExternalId, MAX_LENGTH_EXTERNAL_ID);
        #endregion

        #region Resolution
        public Resolution Resolution { get; set; }

        protected virtual string AddResolutionToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.Resolution?.Name);
        #endregion

        #region Implementation: BaseAVRMessage
        public override string ToBodyString()
        {
            // Fields follow the base body in this order, then SoftwareVersion and DeviceId from
            // the base helpers. Reordering these calls moves each field's position in the record.
            string toReturn = base.ToBodyString();

            toReturn = AddProgramReferenceNumberToBody(toReturn);
            toReturn = AddProgramTitleToBody(toReturn);
            toReturn = AddRTSPActionToBody(toReturn);
            toReturn = AddExternalIdToBody(toReturn);
            toReturn = AddResolutionToBody(toReturn);
            toReturn = AddSoftwareVersionToBody(toReturn);
            toReturn = AddDeviceIdToBody(toReturn);

            // Each finished body ends with a single newline.
            toReturn += "\n";

            return toReturn;
        }

        public override bool Validate()
        {
            if (!base.Validate())
                return false;

            if (this.EventId != EventId.NPVR_VIEW)
                return false;

            // RTSPAction is the only field of this class that Validate requires; the reference
            // number, title, external id and resolution may be empty or null.
            if (this.RTSPAction == null)
                return false;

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
            // Expects the base serialization to be a JsonObject, so this class's properties are
            // added to the same object as the base fields.
            JsonObject toReturn = base.Serialize() as JsonObject;

            // Empty and null strings both become JSON null, so the two can't be told apart after a
            // round trip.
            toReturn.Properties.Add("programReferenceNumber", string.IsNullOrEmpty(this.ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramReferenceNumber));
            toReturn.Properties.Add("programTitle", string.IsNullOrEmpty(this.ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ProgramTitle));
            toReturn.Properties.Add("externalId", string.IsNullOrEmpty(this.ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.ExternalId));
            toReturn.Properties.Add("resolution", this.Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Resolution.Name));
            toReturn.Properties.Add("rtspAction", this.RTSPAction == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.RTSPAction.Name));

            return toReturn;
        }
        protected override void Deserialize(IJsonValue serialized)
        {
            // The base fields are read first from the same JSON value; the null-object check here
            // runs only afterwards.
            base.Deserialize(serialized);

            JsonObject jsonObject = serialized.GetObject();

            if (jsonObject == null)
                throw new InvalidOperationException();

            this.ProgramReferenceNumber = JsonSerializer.DeserializeStringValue(jsonObject.Properties["programReferenceNumber"]);
            this.ProgramTitle = JsonSerializer.DeserializeStringValue(jsonObject.Properties["programTitle"]);
            this.ExternalId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["externalId"]);
            // Resolution and RTSPAction are looked up by Name in their Values lists. A stored name
            // that matches no entry leaves the property null through FirstOrDefault.
            this.Resolution = Resolution.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["resolution"]));
            this.RTSPAction = RTSPAction.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["rtspAction"]));
        }
        #endregion
    }
}
