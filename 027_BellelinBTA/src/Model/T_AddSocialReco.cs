/*
 * Recommendation payload with optional recipients (To) and items (Items). Validate prefers To when
 * present. Serialize emits a wrapper element for each part that is set, each holding the part's
 * own serialized element. The object-typed overloads bridge the non-generic ISerializer interface
 * to the typed methods.
 */
using System;
using Selberio.Core;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_AddSocialReco : IValidatable, ISerializer<T_AddSocialReco, XElement>, ISerializer
    {
        public const string TypeName = "T_AddSocialReco";

        public const string PropertyTo = "To";
        public const string PropertyItems = "Items";

        [DataMember(Name = PropertyTo)]
        public T_FriendUIDs To { get; set; }

        [DataMember(Name = PropertyItems)]
        public T_SocialReco_Item Items { get; set; }

        /// <summary>
        /// If To is set, its result alone decides and Items is not checked. Only when To is null
        /// must Items be present and valid. For example, one UID with Items null gives true.
        /// </summary>
        public bool Validate()
        {
            if (To != null) return To.Validate();
            return Items != null && Items.Validate();
        }

        public XElement Serialize(T_AddSocialReco typedObject)
        {
            // Because T_FriendUIDs also names its element "To", recipients nest as
            // <To><To><UID>…</UID></To></To>. There is no null check on the argument, so null
            // throws NullReferenceException.
            return new XElement(TypeName, new [] { typedObject.To != null ? new XElement(PropertyTo, typedObject.To.Serialize(typedObject.To)) : null,
                                                   typedObject.Items != null ? new XElement(PropertyItems, typedObject.Items.Serialize(typedObject.Items)) : null});
        }

        public T_AddSocialReco Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The as-cast turns an object of another type into null, which then reaches the typed
        /// Serialize.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_AddSocialReco);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
