/*
 * A list of channel references that serializes to a sequence of ChannelRef elements. Each element
 * carries the attributes produced by its T_Channel_ref.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class T_Favourites : List<T_Channel_ref>, ISerializer<T_Favourites, IEnumerable<XNode>>
	{
		internal const string PropertyListItem = "ChannelRef";

		public T_Favourites()
		{
		}

		public T_Favourites(IEnumerable<T_Channel_ref> collection)
			: base(collection)
		{
		}

		public object Deserialize(object serialized)
		{
			return this.Deserialize(serialized as IEnumerable<XNode>);
		}

		/// <summary>
		/// Each reference becomes a ChannelRef element, and its attributes come from its own
		/// Serialize. A reference that fails validation serializes to null, so its ChannelRef is
		/// empty. The elements are built under a temporary root in an XDocument, and only the
		/// root's child nodes are returned.
		/// </summary>
		public IEnumerable<XNode> Serialize(T_Favourites typedObject)
		{
			var doc = new XDocument(new object[] {
				new XElement("root", typedObject.Select(e => new XElement(PropertyListItem, e.Serialize(e) ) ) )
			});

			return doc.Root.Nodes();
		}

		public object Serialize(object typedObject)
		{
			return this.Serialize(typedObject as T_Favourites);
		}
	}
}
