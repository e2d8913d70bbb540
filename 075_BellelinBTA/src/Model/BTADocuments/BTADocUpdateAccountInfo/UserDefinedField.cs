/*
 * A name/value pair serialized to XML as a Field element with Name then Value children.
 * Deserialization throws NotSupportedException.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model.BTADocuments.BTADocUpdateAccountInfo
{
    public class UserDefinedField : ISerializable<XElement>
    {
        public const string TypeName = "Field";
        public const string PropertyValue = "Value";
        public const string PropertyName = "Name";

        [DataMember(Name = PropertyValue)]
        public string value { get; set; }

        [DataMember(Name = PropertyName)]
        public string name { get; set; }

        public XElement Serialize()
        {
            // A null name or value produces an empty child element rather than omitting it.
            return new XElement(TypeName,
                new XElement(PropertyName, name),
                new XElement(PropertyValue, value));
        }

        public void Deserialize(XElement serialized)
        {
            throw new NotSupportedException();
        }
    }
}
