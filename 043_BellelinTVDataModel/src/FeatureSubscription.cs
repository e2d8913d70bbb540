/*
 * A subscription to a feature: a lock flag, replay, NPVR, LTC and pause types, and an icon.
 * Serialize extends the base JSON object, writing each type by its Name or null when unset.
 * Deserialize lets the base read first, then rebuilds each type by looking up its Name in the
 * matching Values list.
 */
namespace Bellelin.TV.DataModel
{
	using SELTEREL.JSON;
	using Bellelin.TV.DataModel;
	using Bellelin.API;
	using Selberio.Core;
	using System;
    using System.Linq;
    using Bellelin.TV.DataModel.EnumTypes;

    public class FeatureSubscription : Subscription, IFeatureSubscription
    {

        //Constructors
        public FeatureSubscription(string id) : base (id) { }

        //Properties
        public bool? IsLocked { get; set; }

        public ReplayType Replay { get; set; }

        public NPVRType NPVR { get; set; }

        public LTCType LTC { get; set; }

        public string Icon { get; set; }

        public PauseType Pause { get; set; }

		/// <summary>
		/// This overrides the base Serialize, so the keys added here must match those Deserialize
		/// reads back.
		/// </summary>
		public override IJsonValue Serialize() {

			var jsonObject = base.Serialize() as JsonObject;

            if (jsonObject != null) {

                // A null IsLocked is written as a JSON null.
                jsonObject.Properties.Add("IsLocked", Selberio.Core.JsonSerializer.SerializeValue(this.IsLocked));
                jsonObject.Properties.Add("Replay", Selberio.Core.JsonSerializer.SerializeValue(this.Replay?.Name));
                jsonObject.Properties.Add("NPVR", Selberio.Core.JsonSerializer.SerializeValue(this.NPVR?.Name));
                jsonObject.Properties.Add("LTC", Selberio.Core.JsonSerializer.SerializeValue(this.LTC?.Name));
                jsonObject.Properties.Add("Icon", Selberio.Core.JsonSerializer.SerializeValue(this.Icon));
                jsonObject.Properties.Add("Pause", Selberio.Core.JsonSerializer.SerializeValue(this.Pause?.Name));
            }

            return jsonObject;

		}

		public override void Deserialize(IJsonValue value) {

			// The base reads its fields first. The null or non-object check comes after that call.
			base.Deserialize(value);

			JsonObject jsonObject = value == null ? null : value.GetObject();

			if (jsonObject == null) {
				throw new InvalidOperationException();
			}

            // The "IsLocked" key is required. A stored null becomes false, so null does not
            // survive a round trip.
            this.IsLocked = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["IsLocked"]) ?? false ;

            // The type keys are optional. A missing key leaves the current value, and a name
            // matching no Values entry gives null.
            if (jsonObject.Properties.ContainsKey("Replay")) {
                var name = jsonObject.Properties["Replay"].GetString();
                this.Replay = ReplayType.Values.FirstOrDefault(x => x.Name == name);
            }

            if (jsonObject.Properties.ContainsKey("NPVR")) {
                var name = jsonObject.Properties["NPVR"].GetString();
                this.NPVR = NPVRType.Values.FirstOrDefault(x => x.Name == name);
            }

            if (jsonObject.Properties.ContainsKey("LTC")) {
                var name = jsonObject.Properties["LTC"].GetString();
                this.LTC = LTCType.Values.FirstOrDefault(x => x.Name == name);
            }

            if (jsonObject.Properties.ContainsKey("Pause")) {
                var name = jsonObject.Properties["Pause"].GetString();
                this.Pause = PauseType.Values.FirstOrDefault(x => x.Name == name);
            }

            // The "Icon" key is read without a presence check, unlike the four type keys.
            Icon = JsonSerializer.DeserializeStringValue(jsonObject.Properties["Icon"]);
        
		}
    }
}
