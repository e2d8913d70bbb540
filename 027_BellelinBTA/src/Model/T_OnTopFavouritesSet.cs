/*
 * Holds favourites and a blacklist and writes them out as XML nodes. Serialize builds a temporary
 * root with a Favourites element and a Blacklist element, then returns that root's children. The
 * untyped overloads cast their argument and forward it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;
using Selberio.Common.Logging;

namespace Bellelin.BTA.Model
{
    public partial class T_OnTopFavouritesSet : ISerializer<T_OnTopFavouritesSet, IEnumerable<XNode>>
    {
        public const string PropertyFavourites = "Favourites";

        [DataMember(Name = PropertyFavourites)]
        public T_Favourites Favourites { get; set; }

        public const string PropertyBlacklist = "Blacklist";

        public const string PropertyBlacklistItem = "ChannelRef";

        [DataMember(Name = PropertyBlacklist)]
        public List<T_Channel_ref> Blacklist { get; set; }

        /// <summary>
        /// Casts to a sequence of XElement before forwarding, so any other object arrives as null.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XElement>);
        }

        /// <summary>
        /// Creates the wire format from a typed object.
        /// </summary>
        /// <param name="typedObject"></param>
        /// <returns>the serialized wire formatted object.</returns>
        public IEnumerable<XNode> Serialize(T_OnTopFavouritesSet typedObject)
        {
            // A null part becomes null content, which XElement ignores, so that element is left
            // out. An empty Blacklist still yields an empty Blacklist element. For example,
            // Favourites with two refs and a null Blacklist gives one Favourites node with two
            // ChannelRef children.
            var doc = new XElement("root",
                typedObject.Favourites == null ? null : new XElement(PropertyFavourites, typedObject.Favourites.Serialize(typedObject.Favourites)),
                typedObject.Blacklist == null ? null : new XElement(PropertyBlacklist,
                    typedObject.Blacklist.Select(e => new XElement(PropertyBlacklistItem, e.Serialize(e)))));

            return doc.Nodes();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_OnTopFavouritesSet);
        }
    }
}
