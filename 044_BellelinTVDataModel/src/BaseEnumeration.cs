/*
 * Base for named enumeration values that round-trip through JSON as an object with a single "name"
 * property: Serialize writes Name under that key, and Deserialize reads it back and overwrites
 * Name.
 */
namespace Bellelin.TV.DataModel
{
    using System;

    using Selberio.Core;

    using SELTEREL.JSON;

    public abstract class BaseEnumeration : ISerializable<IJsonValue>
    {
        protected const string PropertyName = "name";

        protected BaseEnumeration(string name)
        {
            this.Name = name;
        }

        public string Name { get; protected set; }

        public virtual IJsonValue Serialize()
        {
            var obj = JsonObject.CreateJsonObject();
            obj.Properties.Add(PropertyName, JsonSerializer.SerializeValue(this.Name));
            return obj;
        }

        public virtual void Deserialize(IJsonValue value)
        {
            // A null value, or one whose GetObject yields null, ends in InvalidOperationException
            // before any property is read.
            var obj = value == null ? null : value.GetObject();
            if (obj == null)
            {
                throw new InvalidOperationException();
            }

            Name = JsonSerializer.DeserializeStringValue(obj.Properties[PropertyName]);
        }
    }
}
