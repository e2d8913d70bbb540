/*
 * Extends Subscription with a lock flag, an icon and four enum-like feature types, and appends
 * them to the base JSON object. Each feature type is written by its Name and resolved on reading
 * by searching that type's static Values list. Serialize and Deserialize must therefore agree on
 * both the key and the member used.
 */
using SELTEREL.JSON;
using Bellelin.API;
using Bellelin.TV.DataModel.EnumTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bellelin.TV.DataModel
{
    public class FeatureSubscription : Subscription, IFeatureSubscription
    {
        public FeatureSubscription(string id) : base(id)
        { }

        public bool? IsLocked { get; set; }

        public ReplayType Replay { get; set; }

        public NPVRType NPVR { get; set; }

        public LTCType LTC { get; set; }

        public string Icon { get; set; }

        public PauseType Pause { get; set; }

        public override IJsonValue Serialize()
        {
            // A base result that is not a JsonObject becomes null and is returned without these
            // keys.
            var baseValue = base.Serialize() as JsonObject;

            if (baseValue != null)
            {
            baseValue.Properties.Add("IsLocked", JsonSerializer.SerializeValue(IsLocked));
            baseValue.Properties.Add("Replay", JsonSerializer.SerializeValue(Replay?.Name));
            baseValue.Properties.Add("NPVR", JsonSerializer.SerializeValue(NPVR?.Name));
            baseValue.Properties.Add("LTC", JsonSerializer.SerializeValue(LTC?.Name));
            baseValue.Properties.Add("Icon", JsonSerializer.SerializeValue(Icon));
            baseValue.Properties.Add("Pause", JsonSerializer.SerializeValue(Pause?.Name));
            }

            return baseValue;
        }

        public override void Deserialize(IJsonValue value)
        {
            // Base fields are read before the null or non-object check below.
            base.Deserialize(value);

            var jsonObject = value?.GetObject();
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }
            // GetValueOrDefault turns a stored null into false, so an unset lock does not come
            // back as null.
            IsLocked = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["IsLocked"]).GetValueOrDefault();

            // When a key is missing, the property keeps its previous value; when the name is
            // unknown, FirstOrDefault sets it to null.
            if (jsonObject.Properties.ContainsKey("Replay"))
            {
                var replayName = jsonObject.Properties["Replay"].GetString();
                Replay = ReplayType.Values.FirstOrDefault(x => x.Name == replayName);
            }

            if (jsonObject.Properties.ContainsKey("NPVR"))
            {
                var npvrName = jsonObject.Properties["NPVR"].GetString();
                NPVR = NPVRType.Values.FirstOrDefault(x => x.Name == npvrName);
            }

            if (jsonObject.Properties.ContainsKey("LTC"))
            {
                var ltcName = jsonObject.Properties["LTC"].GetString();
                LTC = LTCType.Values.FirstOrDefault(x => x.Name == ltcName);
            }

            if (jsonObject.Properties.ContainsKey("Pause"))
            {
                var pauseName = jsonObject.Properties["Pause"].GetString();
                Pause = PauseType.Values.FirstOrDefault(x => x.Name == pauseName);
            }

            // Icon is read without a guard, unlike the feature types, so the key is expected in
            // every payload.
            Icon = JsonSerializer.DeserializeStringValue(jsonObject.Properties["Icon"]);
        }
    }
}
