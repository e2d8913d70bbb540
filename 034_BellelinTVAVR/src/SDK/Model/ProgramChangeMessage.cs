using Bellelin.TV.AVR.SDK.Helpers;
using System.Linq;
using System;
using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// The blueprint of class which holds program change event
    /// </summary>
    public class ProgramChangeMessage : BaseAVRMessage
    {
		/// <summary>
		/// Length caps handed to the body helper: call letters 4, title 256, external id 50
		/// characters.
		/// </summary>
		private const int MAX_LENGTH_CALL_LETTERS = 4 ;
		private const int MAX_LENGTH_PROGRAM_TITLE = 256 ;
		private const int MAX_LENGTH_EXTERNAL_ID = 50 ;

		/// <summary>Create new instance of program change message</summary>
		public ProgramChangeMessage()
            : base()
        {
            // Fixes the event id and type for this message kind; Validate rejects the message if
            // the id is changed later.
            this.EventId = Model.EventId.PRGM_CH;
            this.EventType = Model.EventType.SubscriberInitiated;
        }

        #region ProgramReferenceNumber property

        /// <summary>PDP Program Reference Number of the program last tuned to. </summary>
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Add ProgramReferenceNumber value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <returns>String including ProgramReferenceNumber In body.</returns>
        protected virtual string AddProgramReferenceNumberToBody(string bodyString)
        {
            // Required field; the helper is told it must be present.
            return bodyString.AddValueToPipeSeparatedString(value: this.ProgramReferenceNumber, required: true, isLast: true);
        }

        #endregion

        #region CallLetters property

        /// <summary>Call letters of the program last tuned to.</summary>
        public string CallLetters { get; set; }

        /// <summary>
        /// Add CallLetters value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <remarks>Up to 4 UTF-8 characters‚
        /// • XML delimiter characters ( &lt; &gt; ‚“ ’ &amp; ) and past delimiter characters ( , : ;) are not allowed.
        /// • CRLFs and other control characters are not allowed.</remarks>
        /// <returns>String including CallLetters In body.</returns>
        protected virtual string AddCallLettersToBody(string bodyString)
        {
            // Call letters are optional and longer than 4 characters are limited by the helper.
            return bodyString.AddValueToPipeSeparatedString(value: this.CallLetters, maxLength: MAX_LENGTH_CALL_LETTERS, required: false, isLast: true);
        }

        #endregion

        #region ProgramTitle property

        /// <summary>The human readable program title. This is a field that may not be available on all platforms. </summary>
        public string ProgramTitle { get; set; }

        /// <summary>
        /// Add ProgramTitle value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <remarks>Up to 256 UTF-8 characters‚
        /// • XML delimiter characters ( &lt; &gt; ‚“ ’ &amp; ) and past delimiter characters ( , : ;) are not allowed.
        /// • CRLFs and other control characters are not allowed.</remarks>
        /// <returns>String including ProgramTitle In body.</returns>
        protected virtual string AddProgramTitleToBody(string bodyString)
        {
            // Program title is required here as in the nPVR message, capped at 256.
            return bodyString.AddValueToPipeSeparatedString(value: this.ProgramTitle, maxLength: MAX_LENGTH_PROGRAM_TITLE, required: true, isLast: true);
        }

        #endregion

        #region ExternalId property

        /// <summary>Program external identifier; such as a MediaUUID. </summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// Add ExternalId value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <remarks>Up to 50 UTF-8 characters‚
        /// • XML delimiter characters ( &lt; &gt; ‚“ ’ &amp; ) and past delimiter characters ( , : ;) are not allowed.
        /// • CRLFs and other control characters are not allowed.</remarks>
        /// <returns>String including ExternalId In body.</returns>
        protected virtual string AddExternalIdToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(value: this.ExternalId, maxLength: MAX_LENGTH_EXTERNAL_ID, required: false, isLast: true);
        }

        #endregion

        #region Resolution property

        /// <summary>SD or HD, depending on the resolution of the program being tuned to. </summary>
        public Resolution Resolution { get; set; }

        /// <summary>
        /// Add Resolution value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <returns>String including Resolution In body.</returns>
        protected virtual string AddResolutionToBody(string bodyString)
        {
            // Resolution, featured content and start point are written by Name, or as empty
            // optional fields when null.
            return bodyString.AddValueToPipeSeparatedString(value: this.Resolution?.Name, required: false, isLast: true);
        }

        #endregion

        #region FeaturedContent property

        /// <summary>Featured content indication of the program being tuned to. </summary>
        public FeaturedContent FeaturedContent { get; set; }

        /// <summary>
        /// Add FeaturedContent value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <returns>String including FeaturedContent In body.</returns>
        protected virtual string AddFeaturedContentToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(value: this.FeaturedContent?.Name, required: false, isLast: true);
        }

        #endregion

        #region StartPoint property

        /// <summary>P for pre-roll. R for resume. This indicates if the currently selected program is starting to play from pre-roll advertising, or from a resume point in the program. </summary>
        public StartPoint StartPoint { get; set; }

        /// <summary>
        /// Add StartPoint value to existing body string.
        /// </summary>
        /// <param name="bodyString">current string.</param>
        /// <returns>String including StartPoint In body.</returns>
        protected virtual string AddStartPointToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(value: this.StartPoint?.Name, required: false, isLast: true);
        }

        #endregion

        /// <summary>Create string out of this instance</summary>
        /// <returns>Message body string</returns>
        public override string ToBodyString()
        {
            // The order of these calls sets the field order in the pipe-separated line; changing
            // it shifts every later field.
            var uString= base.ToBodyString();
            uString= this.AddProgramReferenceNumberToBody(uString);
            uString = this.AddCallLettersToBody(uString);
            uString = this.AddProgramTitleToBody(uString);
            uString = this.AddExternalIdToBody(uString);
            uString= this.AddResolutionToBody(uString);
            uString = this.AddFeaturedContentToBody(uString);
            uString = this.AddStartPointToBody(uString);
            // Software version and device id are always the last two fields.
            uString = this.AddSoftwareVersionToBody(uString);
            uString = this.AddDeviceIdToBody(uString);
            // Each body string ends with a newline, so one message is one line.
            return uString + "\n";
        }


        /// <summary>
        /// Will validate the data for this message
        /// </summary>
        /// <returns>True if valid</returns>
        public override bool Validate()
        {
            // Unlike the power messages, a failed base check returns at once.
            if (!base.Validate())
                return false;
            if (this.EventId != Model.EventId.PRGM_CH)
                return false;
            // A program change is only valid with a start point, although the body treats it as
            // optional.
            if (this.StartPoint == null)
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
            // Empty strings are stored as JSON null, so they do not come back as empty strings.
            result.Properties.Add("programReferenceNumber", string.IsNullOrEmpty(ProgramReferenceNumber) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramReferenceNumber));
            result.Properties.Add("callLetters", string.IsNullOrEmpty(CallLetters) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(CallLetters));
            result.Properties.Add("programTitle", string.IsNullOrEmpty(ProgramTitle) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ProgramTitle));
            result.Properties.Add("externalId",string.IsNullOrEmpty(ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ExternalId));
            result.Properties.Add("resolution", this.Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Resolution.Name));
            result.Properties.Add("featuredContent", this.FeaturedContent == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.FeaturedContent.Name));
            // Start point, like the other enum-like values, is stored by Name.
            result.Properties.Add("startPoint",this.StartPoint==null?JsonValue.CreateNullValue(): JsonValue.CreateStringValue(this.StartPoint.Name));
            return result;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            // The base fields are read first from the same object this method then reads its own
            // properties from.
            base.Deserialize(serialized);
            var concreteObject = serialized.GetObject();
            if (concreteObject == null)
                throw new System.InvalidOperationException();
            // Each of these keys must exist in the JSON or the dictionary lookup throws.
            ProgramReferenceNumber = SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["programReferenceNumber"]);
            CallLetters = SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["callLetters"]);
            ProgramTitle = SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["programTitle"]);
            ExternalId = SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["externalId"]);
            // A name that matches no known value, or a null one, leaves the property null instead
            // of throwing.
            this.Resolution = Resolution.Values.FirstOrDefault(v => v.Name == SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["resolution"]));
            this.FeaturedContent = FeaturedContent.Values.FirstOrDefault(v => v.Name == SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["featuredContent"]));
            // A missing start point comes back null, which makes Validate fail on the restored
            // message.
            this.StartPoint = StartPoint.Values.FirstOrDefault(v => v.Name == SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["startPoint"]));
        }
    }
}
