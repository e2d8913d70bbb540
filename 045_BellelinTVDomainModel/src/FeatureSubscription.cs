/*
 * Extends the base subscription with feature settings and converts them to and from JSON objects.
 * Serialize adds six keys to the object built by the base class and writes each type-like value as
 * its Name. Deserialize lets the base class read its part first. It then reads the same keys back,
 * matching each name against that type's Values list. The wrapped data-model object is only held
 * here and exposed through the decorator interface.
 */
namespace Bellelin.TV.DomainModel
{
    using SELTEREL.JSON;
    using Bellelin.TV.DataModel;
    using System;
    using System.Linq;
    using static Selberio.Core.JsonSerializer;
    using static Bellelin.TV.DomainModel.EnumTypes;
    
    public class FeatureSubscription : Subscription, IFeatureSubscription, Bellelin.Core.IDecoratorPattern<DataModel.IFeatureSubscription>
    {
        /// <summary>
        /// Set once in the constructor and never null. It is returned only through the explicit
        /// IDecoratorPattern member.
        /// </summary>
        private readonly DataModel.IFeatureSubscription _DecoratedObject; 
        DataModel.IFeatureSubscription Bellelin.Core.IDecoratorPattern<DataModel.IFeatureSubscription>.DecoratedObject
        {
            get { return this._DecoratedObject; }
        }
        public bool? IsLocked { get; set; }
        public ReplayType Replay { get; set; }
        public NPVRType NPVR { get; set; }
        public LTCType LTC { get; set; }
        public string Icon { get; set; }
        public PauseType Pause { get; set; }
        public FeatureSubscription(DataModel.IFeatureSubscription decoratedObject)
        {
            this._DecoratedObject = decoratedObject ?? throw new ArgumentNullException("decoratedObject");
        }
        /// <summary>
        /// This method hides the base method instead of overriding it, so a call made through a
        /// base-typed reference skips the feature keys. If the base result is not a JsonObject, the
        /// cast yields null and null is returned.
        /// </summary>
        public new IJsonValue Serialize()
        {
            var json = base.Serialize() as JsonObject;
            if (json != null)
            {
                json.Properties.Add("IsLocked", SerializeValue(this.IsLocked));
                // A null type is written as a null value, not left out as a missing key.
                json.Properties.Add("Replay", SerializeValue(this.Replay?.Name));
                json.Properties.Add("NPVR", SerializeValue(this.NPVR?.Name));
                json.Properties.Add("LTC", SerializeValue(this.LTC?.Name));
                json.Properties.Add("Icon", SerializeValue(this.Icon));
                json.Properties.Add("Pause", SerializeValue(this.Pause?.Name));
            }
            return json;
        }
        public new void Deserialize(IJsonValue value)
        {
            base.Deserialize(value);
            var json = value?.GetObject();
            if (json == null)
                throw new InvalidOperationException();
            // A missing or null boolean becomes false, so IsLocked is never null after this runs.
            // IsLocked and Icon are looked up without the ContainsKey check used for the four type
            // names.
            this.IsLocked = DeserializeBooleanValue(json.Properties["IsLocked"]) ?? default(bool);
            if (json.Properties.ContainsKey("Replay"))
            {
                var name = json.Properties["Replay"].GetString();
                // A name not found in ReplayType.Values gives null. An absent key leaves the
                // current value unchanged; the same holds for the three blocks below.
                this.Replay = EnumTypes.ReplayType.Values.FirstOrDefault(x => x.Name == name);
            }
            if (json.Properties.ContainsKey("NPVR"))
            {
                var name = json.Properties["NPVR"].GetString();
                this.NPVR = EnumTypes.NPVRType.Values.FirstOrDefault(x => x.Name == name);
            }
            if (json.Properties.ContainsKey("LTC"))
            {
                var name = json.Properties["LTC"].GetString();
                this.LTC = LTCType.Values.FirstOrDefault(x => x.Name == name);
            }
            if (json.Properties.ContainsKey("Pause"))
            {
                var name = json.Properties["Pause"].GetString();
                this.Pause = EnumTypes.PauseType.Values.FirstOrDefault(x => x.Name == name);
            }
            this.Icon = DeserializeStringValue(json.Properties["Icon"]);
        }
    }
}
