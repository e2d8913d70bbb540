/*
 * Extends the base channel model with two more string fields and carries them through JSON.
 * Serialize adds them to the object the base class produces, and Deserialize lets the base read
 * the value first, then reads both fields from the same object.
 */
using System;

using Selberio.Core;
using SELTEREL.JSON;

namespace Bellelin.TV.DataModel.BTAModel
{
    [Obsolete("2018/10/01: Should be moved to BTAIntegration.")]
    public class ChannelDataModel : TV.DataModel.ChannelDataModel, Selberio.Core.ISerializable<IJsonValue>
    {
        public ChannelDataModel(String id)
            : base(id)
        {
            ;
        }

        public String ReferenceNumber { get; set; }
        public String CallLetters { get; set; }

        public override IJsonValue Serialize()
        {
            JsonObject value = base.Serialize() as JsonObject;
            // If the base result is not a JsonObject, null is returned and neither field is
            // written.
            if (value != null)
            {
                value.Properties.Add("referenceNumber", JsonSerializer.SerializeValue(ReferenceNumber));
                value.Properties.Add("callLetters", JsonSerializer.SerializeValue(CallLetters));
            }
            return value;
        }

        public override void Deserialize(IJsonValue value)
        {
            base.Deserialize(value);
            
            // The base class has already deserialized before this check, so a null or non-object
            // value throws only after base state may have changed.
            JsonObject proxValue = value != null ? value.GetObject() : null;

            if (proxValue == null)
                throw new InvalidOperationException();

            this.ReferenceNumber = JsonSerializer.DeserializeStringValue(proxValue.Properties["referenceNumber"]);
            this.CallLetters = JsonSerializer.DeserializeStringValue(proxValue.Properties["callLetters"]);
        }
    }
}
