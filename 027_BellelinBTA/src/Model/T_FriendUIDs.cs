/*
 * A list of friend UIDs that serializes as a "To" element with one "UID" child per string.
 * T_AddSocialReco uses it as its recipient list.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FriendUIDs : List<string>, IValidatable, ISerializer<T_FriendUIDs, XElement>, ISerializer
    {
        /// <summary>
        /// The element name "To" matches T_AddSocialReco.PropertyTo, so the serialized list appears
        /// inside a second To wrapper there.
        /// </summary>
        public const string TypeName = "To";

        public const string PropertyUid = "UID";

        public bool Validate()
        {
            // At least one UID is required; an empty list is invalid.
            return Count > 0;
        }

        public XElement Serialize(T_FriendUIDs typedObject)
        {
            // A null or empty list returns null, so the To wrapper built by T_AddSocialReco would
            // then be empty.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            var xElement = new XElement(TypeName);

            // For example, ["7","9"] yields <To><UID>7</UID><UID>9</UID></To>.
            foreach (var s in typedObject)
            {
                var customValue = new XElement(PropertyUid, s);
                xElement.Add(customValue);
            }

            return xElement;
        }

        public T_FriendUIDs Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_FriendUIDs);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
