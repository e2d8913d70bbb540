/*
 * A list of check-in items that serializes as a "Checkins" element holding each item's own
 * serialized element. An empty list counts as invalid.
 */
using System;
using Selberio.Core;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_Checkins : List<T_Checkin_Item>, IValidatable, ISerializer<T_Checkins, XElement>, ISerializer
    {
        public const string TypeName = "Checkins";

        public bool Validate()
        {
            // Validity means at least one check-in is present; the items themselves are not
            // checked here.
            return Count > 0;
        }

        public XElement Serialize(T_Checkins typedObject)
        {
            // A null or empty list returns null rather than throwing, unlike T_SocialRatings,
            // which throws on invalid input.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            var xElement = new XElement(TypeName);

            foreach (var s in this)
            {
                // Each item serializes itself by being passed to its own Serialize method.
                xElement.Add(s.Serialize(s));
            }

            return xElement;
        }

        public T_Checkins Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Bridges the non-generic interface; a value of the wrong type becomes null and yields
        /// null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_Checkins);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
