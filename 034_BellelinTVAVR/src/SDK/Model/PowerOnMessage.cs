/*
 * Models the power-on event by adding a PowerOnCause to the base message and extending the base
 * validation, body text and JSON form. The constructor fixes the event id and type. ToBodyString
 * writes the cause, software version and device id after the base body. Serialize adds a
 * "powerOnCause" property that Deserialize reads back after the base fields.
 */
using Bellelin.TV.AVR.SDK.Helpers;
using System.Linq;
using System;
using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// The blueprint of class which holds power on event
    /// </summary>
    public class PowerOnMessage : BaseAVRMessage
    {

        #region PowerOnCause property

        public PowerOnCause PowerOnCause { get; set; }

		/// <summary>
		/// Add PowerOnCause value to existing body string.
		/// </summary>
		/// <param name="bodyString">current string.</param>
		/// <returns>String including PowerOnCause In body.</returns>
		protected virtual string AddPowerOnCauseToBody(string bodyString)
        {
			// A missing cause is written as a null, non-required value. Validate refuses a null
			// cause, so messages that passed validation always fill this field.
			return bodyString.AddValueToPipeSeparatedString(value: this.PowerOnCause==null?null:this.PowerOnCause.Name.ToString(), required: false, isLast: true);
		}

        #endregion

        /// <summary>Create new instance of power on message</summary>
        public PowerOnMessage()
            : base()
        {
            // This id is the one Validate demands; any other value assigned later fails
            // validation.
            this.EventId = Model.EventId.PWR_ON;
            this.EventType = Model.EventType.SubscriberInitiated;
        }

        public override bool Validate()
        {
            // The base check runs before the local ones, but its result is returned only if every
            // local check passes.
            var valid = base.Validate();
            if (this.EventId != Model.EventId.PWR_ON)
                return false;
            if (this.PowerOnCause == null)
                return false;
            if (string.IsNullOrEmpty(SoftwareKey))
                return false;
            if (string.IsNullOrEmpty(SoftwareVersion))
                return false;
            if (string.IsNullOrEmpty(DeviceId))
                return false;
            return valid;
        }

        /// <summary>Create string out of this instance</summary>
        /// <returns>Message body string</returns>
        public override string ToBodyString()
        {
            // The cause comes right after the base fields, followed by software version and device
            // id; the newline terminates the message.
            var baseResult =   base.ToBodyString();
            baseResult= this.AddPowerOnCauseToBody(baseResult);
            baseResult = this.AddSoftwareVersionToBody(baseResult);
            baseResult = this.AddDeviceIdToBody(baseResult);
            return baseResult + "\n";
        }

        protected override IJsonValue Serialize()
        {
            // This expects the base to return a JsonObject; the cause becomes its Name or JSON
            // null.
            var result = base.Serialize() as JsonObject;
            result.Properties.Add("powerOnCause", this.PowerOnCause == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.PowerOnCause.Name));
            return result;
        }
        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);
            var concreteObject = serialized.GetObject();
            if (concreteObject == null)
                throw new System.InvalidOperationException();
            // The stored name is compared with each entry of PowerOnCause.Values. If nothing
            // matches, or the value is null, the cause stays null and the message no longer
            // validates.
            this.PowerOnCause = PowerOnCause.Values.FirstOrDefault(v => v.Name == SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteObject.Properties["powerOnCause"]));
        }
    }
}
