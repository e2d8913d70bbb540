/*
 * Named enumeration values that round-trip to JSON as an object with a single "name" property.
 * Serialize builds that object from Name. Deserialize reads it back and throws
 * InvalidOperationException when the value is null or not a JSON object.
 */
using SELTEREL.JSON;
using System;

namespace Bellelin.TV.DataModel
{
    public abstract class BaseEnumeration : ISerializable<IJsonValue>
    {
        protected BaseEnumeration(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Serialize and Deserialize both use this key, so writing and reading stay in step.
        /// </summary>
        protected const string PropertyName = "name";
        public string Name { get; protected set; }

        public virtual IJsonValue Serialize()
        {
            JsonObject jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add(PropertyName, JsonSerializer.SerializeValue(Name));
            return jsonObject;
        }

        public virtual void Deserialize(IJsonValue value)
        {
            JsonObject jsonObject = value?.GetObject();
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }
            Name = JsonSerializer.DeserializeStringValue(jsonObject.Properties[PropertyName]);
        }
    }
}
