/*
 * A list of channel references that serializes to a flat sequence of ChannelRef elements. Each
 * element's content comes from the reference's own Serialize, and the untyped overloads cast their
 * argument and forward it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Selberio.Core;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public partial class T_Favourites : List<T_Channel_ref>, ISerializer<T_Favourites, IEnumerable<XNode>>
    {
        public const string PropertyListItem = "ChannelRef";

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XNode>);
        }

        /// <summary>
        /// Creates the wire format from a typed object.
        /// </summary>
        /// <param name="typedObject"></param>
        /// <returns>the serialized wire formatted object.</returns>
        public IEnumerable<XNode> Serialize(T_Favourites typedObject)
        {
            // The temporary root only collects the elements, and returning its Nodes() drops the
            // wrapper. An empty list gives an empty sequence.
            var doc = new XDocument(
                        new XElement("root", typedObject.Select(e => (new XElement(PropertyListItem, e.Serialize(e))))));
            return doc.Root.Nodes();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_Favourites);
        }
    }
}
