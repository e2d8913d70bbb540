/*
 * A list of Facebook friend IDs that serializes as a "FacebookFriends" element with one "ID" child
 * per string. Validation never rejects the list.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookFriends : List<string>, IValidatable, ISerializer<T_FacebookFriends, XElement>, ISerializer
    {
        public const string TypeName = "FacebookFriends";

        public const string PropertyId = "ID";

        public bool Validate()
        {
            // Always true, so an empty list is accepted everywhere this check is used.
            return true;
        }

        public XElement Serialize(T_FacebookFriends typedObject)
        {
            // Since Validate always passes, only a null argument leads to a null return.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            var xElement = new XElement(TypeName);

            foreach (var s in this)
            {
                // Each string becomes one ID element, in list order. For example, ["1","2"] gives
                // <FacebookFriends><ID>1</ID><ID>2</ID></FacebookFriends>. A null entry yields an
                // empty ID element.
                xElement.Add(new XElement(PropertyId, s));
            }

            return xElement;
        }

        public T_FacebookFriends Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_FacebookFriends);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
