/*
 * Builds the power-off event. The constructor sets EventId PWR_OFF and a subscriber-initiated
 * EventType. The body is the base body plus the power-off cause, software version and device id,
 * ending with a newline. The cause is stored in JSON by its Name and looked up again by that Name
 * when read back.
 */
using System;
using System.Linq;

using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class PowerOffMessage : BaseAVRMessage
    {
        #region Constructor
        public PowerOffMessage() : base()
        {
            this.EventId = EventId.PWR_OFF;
            this.EventType = EventType.SubscriberInitiated;
        }
        #endregion

        #region PowerOffCause
        public PowerOffCause PowerOffCause { get; set; }

        /// <summary>
        /// With ?., an unset cause hands null to the body helper instead of throwing.
        /// </summary>
        protected virtual string AddPowerOffCauseToBody(string bodyString) => bodyString.AddValueToPipeSeparatedString(this.PowerOffCause?.Name.ToString());
        #endregion

        #region Implementations: BaseAVRMessage
        public override bool Validate()
        {
            // The base result is held while the checks below run. It decides the outcome only when
            // every one of them passes, so a failed base check still yields false.
            bool toReturn = base.Validate();

            if (this.EventId != EventId.PWR_OFF)
                return false;

            if (this.PowerOffCause == null)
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

            // Cause, software version and device id follow the base body in this fixed order.
            toReturn = AddPowerOffCauseToBody(toReturn);
            toReturn = AddSoftwareVersionToBody(toReturn);
            toReturn = AddDeviceIdToBody(toReturn);

            toReturn += "\n";

            return toReturn;
        }

        protected override IJsonValue Serialize()
        {
            JsonObject all = base.Serialize() as JsonObject;

            // An unset cause is written as JSON null.
            all.Properties.Add("powerOffCause", this.PowerOffCause == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.PowerOffCause.Name));

            return all;
        }
        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            JsonObject jsonObject = serialized.GetObject();

            if (jsonObject is null)
                throw new InvalidOperationException();

            // An unknown or missing cause name leaves PowerOffCause null, which Validate then
            // rejects.
            this.PowerOffCause = PowerOffCause.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties["powerOffCause"]));
        }
        #endregion
    }
}
