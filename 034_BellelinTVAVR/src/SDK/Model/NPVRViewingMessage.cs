using Bellelin.TV.AVR.SDK.Helpers;
using System;
using System.Linq;
using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// The blueprint of class which holds nPVR viewing event
    /// </summary>
    public class NPVRViewingMessage : BaseAVRMessage
    {

		private const int MAX_LENGTH_PROGRAM_TITLE = 256 ;
		private const int MAX_LENGTH_EXTERNAL_ID = 50 ;

		/// <summary>Create new instance of nPVR viewing message</summary>
		public NPVRViewingMessage()
            : base()
        {
            this.EventId = Model.EventId.NPVR_VIEW;
            this.EventType = Model.EventType.SubscriberInitiated;
        }

        #region ProgramReferenceNumber property

        /// <summary>PDP Program Reference Number of the program last tuned to.</summary>
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Add ProgramReferenceNumber value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <returns>String including ProgramReferenceNumber .</returns>
        protected virtual string AddProgramReferenceNumberToBody(string bodyString)
        {
            // Required field; the helper is told it must be present, unlike the optional fields
            // after it.
            return bodyString.AddValueToPipeSeparatedString(value: this.ProgramReferenceNumber, required: true, isLast: true);
        }

        #endregion

        #region ProgramTitle property

        /// <summary> The human readable program title. This is a field that may not be available on all platforms.</summary>
        public string ProgramTitle { get; set; }

        /// <summary>
        /// Add ProgramTitle value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <remarks>Up to 256 UTF-8 characters‚
        /// • XML delimiter characters ( &lt; &gt; ‚“ ’ &amp; ) and past delimiter characters ( , : ;) are not allowed.
        /// • CRLFs and other control characters are not allowed.</remarks>
        /// <returns>String including ProgramTitle .</returns>
        protected virtual string AddProgramTitleToBody(string bodyString)
        {
            // Program title is required and capped at 256 characters by the helper.
            return bodyString.AddValueToPipeSeparatedString(value: this.ProgramTitle, maxLength: MAX_LENGTH_PROGRAM_TITLE, required: true, isLast: true);
        }

        #endregion

        #region RTSPAction property

        public RTSPAction RTSPAction { get; set; }

        /// <summary>
        /// Add RTSPAction value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <returns>String including RTSPAction .</returns>
        protected virtual string AddRTSPActionToBody(string bodyString)
        {
            // A missing action is passed as null and written as an optional empty field.
            return bodyString.AddValueToPipeSeparatedString(value: this.RTSPAction==null?null:this.RTSPAction.Name, required: false, isLast: true);
        }

        #endregion

        #region ExternalId property

        /// <summary>Program external identifier; such as a MediaUUID.</summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// Add ExternalId value to existing body string.
        /// </summary>
        /// <param name="bodyString">Current string.</param>
        /// <remarks>Up to 50 UTF-8 characters‚
        /// • XML delimiter characters ( &lt; &gt; ‚“ ’ &amp; ) and past delimiter characters ( , : ;) are not allowed.
        /// • CRLFs and other control characters are not allowed.</remarks>
        /// <returns>String including ExternalId .</returns>
        protected virtual string AddExternalIdToBody(string bodyString)
        {
            // External id is optional and capped at 50 characters.
            return bodyString.AddValueToPipeSeparatedString(value: this.ExternalId, maxLength: MAX_LENGTH_EXTERNAL_ID, required: false, isLast: true);
        }

        #endregion

        #region Resolution property

        /// <summary>SD for SD program. This field reflects the format of the content and is a static setting.</summary>
        public Resolution Resolution { get; set; }

        /// <summary>
        /// Add Resolution value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <returns>String including Resolution .</returns>
        protected virtual string AddResolutionToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(value: this.Resolution?.Name, required: false, isLast: true);
        }

        #endregion

        /// <summary>Create string out of this instance</summary>
        /// <returns>Message body string</returns>
        public override string ToBodyString()
        {
            var uString= base.ToBodyString();
            // The order of these calls sets the field order in the pipe-separated line; changing
            // it shifts every later field.
            uString = this.AddProgramReferenceNumberToBody(uString);
            uString = this.AddProgramTitleToBody(uString);
            uString = this.AddRTSPActionToBody(uString);
            uString = this.AddExternalIdToBody(uString);
            uString = this.AddResolutionToBody(uString);
            // Software version and device id go last, after all event-specific fields, so the
            // field positions stay fixed for each event kind.
            uString = this.AddSoftwareVersionToBody(uString);
            uString = this.AddDeviceIdToBody(uString);
            // Each body string ends with a newline, so one message is one line.
            return uString + "\n";
        }

        /// <summary>
        /// Validate message Data after build
        /// </summary>
        /// <returns>True valid</returns>
        public override bool Validate()
        {
            if (!base.Validate())
                return false;
            // The event id is set in the constructor but stays settable, so a changed id makes the
            // message invalid.
            if (this.EventId!= Model.EventId.NPVR_VIEW)
                return false;
            // An nPVR viewing message is only valid with an RTSP action, even though the body
            // treats the field as optional.
            if (this.RTSPAction == null)
                return false;
            // Software key, version and device id must be non-empty; an empty string fails the
            // same as null.
            if (string.IsNullOrEmpty(SoftwareKey))
                return false;
            if (string.IsNullOrEmpty(SoftwareVersion))
                return false;
            if (string.IsNullOrEmpty(DeviceId))
                return false;

            return true;
        }

        protected override IJsonValue Serialize()
        {
            var result = base.Serialize() as JsonObject;
            // Empty strings are stored as JSON null, so an empty value comes back as whatever the
            // null reading returns rather than an empty string.
            result.Properties.Add("programReferenceNumber", string.IsNullOrEmpty(ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramReferenceNumber));
            result.Properties.Add("programTitle", string.IsNullOrEmpty(ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramTitle));
            result.Properties.Add("externalId", string.IsNullOrEmpty(ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ExternalId));
            // Enum-like values are stored by Name and looked up again by Name on reading.
            result.Properties.Add("resolution", this.Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Resolution.Name));
            result.Properties.Add("rtspAction", this.RTSPAction == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.RTSPAction.Name));
            return result;
        }

        protected override
        void Deserialize(IJsonValue serialized)
        {
            // The base fields are read first from the same object this method then reads its own
            // properties from.
            base.Deserialize(serialized);
            var concreteObject = serialized.GetObject();
            if (concreteObject == null)
                throw new System.InvalidOperationException();
            // Each of these keys must exist in the JSON or the dictionary lookup throws.
            ProgramReferenceNumber = SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["programReferenceNumber"]);
            ProgramTitle = SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["programTitle"]);
            ExternalId = SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["externalId"]);
            // A name that matches no known value, or a null one, leaves the property null instead
            // of throwing.
            this.Resolution = Resolution.Values.FirstOrDefault(v => v.Name == SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["resolution"]));
            this.RTSPAction = RTSPAction.Values.FirstOrDefault(v => v.Name == SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["rtspAction"]));
        }
    }
}
