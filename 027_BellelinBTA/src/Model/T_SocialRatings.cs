/*
 * A list of ratings that serializes as a "SocialRatings" element holding each rating's own
 * element. An empty list is invalid.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialRatings : List<T_SocialRating>, IValidatable, ISerializer<T_SocialRatings, XElement>, ISerializer
    {
        public const string TypeName = "SocialRatings";

        public bool Validate()
        {
            // Requires at least one rating; individual ratings are not checked.
            return Count > 0;
        }

        public XElement Serialize(T_SocialRatings typedObject)
        {
            XElement e = null;
            // A null argument returns null.
            if (typedObject != null)
            {
                // A non-null but empty list throws InvalidOperationException rather than returning
                // null, unlike T_Checkins.
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                e = new XElement(TypeName);

                // Each rating serializes itself by being passed to its own Serialize.
                foreach (T_SocialRating s in this) e.Add(s.Serialize(s));
            }
            return e;
        }

        public T_SocialRatings Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_SocialRatings);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
