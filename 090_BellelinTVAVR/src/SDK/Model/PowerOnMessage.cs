/*
 * Builds the power-on event. The constructor sets EventId PWR_ON and a subscriber-initiated
 * EventType. ToBodyString appends the power-on cause, software version, device id and a newline to
 * the base body. Validate requires the cause along with non-empty software and device fields. The
 * cause travels through JSON by its Name.
 */
using System;
using System.Linq;

using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class PowerOnMessage : BaseAVRMessage
    {
        #region PowerOnCause
        public PowerOnCause PowerOnCause { get; set; }

        /// <summary>
        /// When PowerOnCause is null, ?. passes null on to the body helper rather than throwing.
        /// </summary>
        protected virtual string AddPowerOnCauseToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.PowerOnCause?.Name.ToString());
        #endregion

        #region Constructor
        public PowerOnMessage() : base()
        {
            this.EventId = EventId.PWR_ON;
            this.EventType = EventType.SubscriberInitiated;
        }
        #endregion

        #region Implementations: BaseAVRMessage
        public override bool Validate()
        {
            // The base check's result is stored and returned last. Any failing field check returns
            // false first, so both the base check and every field check must pass.
            bool toReturn = base.Validate();

            if (this.EventId != EventId.PWR_ON)
                return false;

            if (this.PowerOnCause == null)
                return false;

            if (string.IsNullOrEmpty(this.SoftwareKey))
                return false;

            if (string.IsNullOrEmpty(this.SoftwareVersion))
                return false;

            if (string.IsNullOrEmpty(this.DeviceId))
                return false;

            return toReturn;
        }
        public override string ToBodyString()
        {
            string toReturn = base.ToBodyString();

            // The order of these calls fixes each field's position in the pipe-separated record.
            toReturn = AddPowerOnCauseToBody(toReturn);
            toReturn = AddSoftwareVersionToBody(toReturn);
            toReturn = AddDeviceIdToBody(toReturn);

            toReturn += "\n";

            return toReturn;
        }

        protected override IJsonValue Serialize()
        {
            JsonObject all = base.Serialize() as JsonObject;

            // The cause is written by Name, or as JSON null when unset.
            all.Properties.Add("powerOnCause", this.PowerOnCause == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.PowerOnCause.Name));

            return all;
        }
        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            JsonObject jsonObject = serialized.GetObject();

            if (jsonObject == null)
                throw new InvalidOperationException();

            // A name that matches no entry in PowerOnCause.Values leaves the cause null, so
            // Validate then fails.
            this.PowerOnCause = PowerOnCause.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["powerOnCause"]));
        }
        #endregion
    }
}
