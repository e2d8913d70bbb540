/*
 * Extends the shared channel data model with a reference number, call letters and an internal id
 * that survive a JSON round trip, and keeps the BTA channel it was built from. Serialize adds
 * three properties to the base JSON object, and Deserialize reads them back after the base has
 * read its own.
 */
using System;
using SELTEREL.JSON;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class ChannelDataModel : DataModel.ChannelDataModel, IContainer<T_Channel>
    {
        private readonly T_Channel _BtaData;

        /// <summary>
        /// The base id comes from the BTA channel's ExternalId, so a null btaData throws before
        /// anything is stored.
        /// </summary>
        public ChannelDataModel(T_Channel btaData) : base(btaData.ExternalId)
        {
            this._BtaData = btaData;
        }

        public String ReferenceNumber { get; set; }

        public Int32 InternalId { get; set; }

        #region BaseDataModel

        public override IJsonValue Serialize()
        {
            var result = base.Serialize() as JsonObject;

            // If the base result is not a JsonObject, the as cast gives null, and null is returned
            // with no properties added.
            if (result == null) return result;

            result.Properties.Add("referenceNumber", JsonSerializer.SerializeValue(ReferenceNumber));
            result.Properties.Add("callLetters", JsonSerializer.SerializeValue(base.CallLetters));
            result.Properties.Add("internalId", JsonSerializer.SerializeValue((double?)this.InternalId));
            return result;
        }

        public override void Deserialize(IJsonValue value)
        {
            base.Deserialize(value);
            var root = value != null ? value.GetObject() : null;
            if (root == null) throw new InvalidOperationException();

            this.ReferenceNumber = JsonSerializer.DeserializeStringValue(root.Properties["referenceNumber"]);
            base.CallLetters = JsonSerializer.DeserializeStringValue(root.Properties["callLetters"]);
            var internalId = JsonSerializer.DeserializeNumberValue(root.Properties["internalId"]);
            // A missing or null number becomes -1. Otherwise the double is truncated toward zero,
            // so 42 written as 42.0 reads back as 42.
            InternalId = internalId.HasValue ? (int)internalId.Value : -1;
        }

        #endregion

        #region IContainer

        T_Channel IContainer<T_Channel>.ContainedItem
        {
            get { return this._BtaData; }
        }

        #endregion
    }
}
