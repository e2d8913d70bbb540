/*
 * Extends the base channel model with a reference number and call letters, and carries both
 * through JSON under the keys referenceNumber and callLetters; each override first lets the base
 * class handle its own fields, then adds or reads the two extra ones.
 */
using System;
using SELTEREL.JSON;

namespace Bellelin.TV.DataModel.BTAModel
{
    [Obsolete("2018/10/01: Should be moved to BTAIntegration.")]
    public class ChannelDataModel : Bellelin.TV.DataModel.ChannelDataModel, ISerializable<IJsonValue>
    {
        public ChannelDataModel(String id) : base(id)
        {
        }

        public String ReferenceNumber { get; set; }
        public String CallLetters { get; set; }

        #region Serialize

        public override IJsonValue Serialize()
        {
            // If the base result is not a JsonObject, the cast yields null and null is returned
            // without adding the fields.
            var json = base.Serialize() as JsonObject;
            if (json != null)
            {
                json.Properties.Add("referenceNumber", JsonSerializer.SerializeValue(ReferenceNumber));
                json.Properties.Add("callLetters", JsonSerializer.SerializeValue(CallLetters));
            }

            return json;
        }

        public override void Deserialize(IJsonValue value)
        {
            base.Deserialize(value);

            JsonObject json = value != null ? value.GetObject() : null;
            if (json == null)
            {
                throw new InvalidOperationException();
            }

            ReferenceNumber = JsonSerializer.DeserializeStringValue(json.Properties["referenceNumber"]);
            CallLetters = JsonSerializer.DeserializeStringValue(json.Properties["callLetters"]);
        }

        #endregion
    }
}
