/*
 * Pairs a channel external id with a program reference number and writes both as XML child nodes.
 * Serialize uses Validate as a gate.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class G_AiredProgram_D : IValidatable, ISerializer<G_AiredProgram_D, IEnumerable<XNode>>
	{
		internal const string TypeName 			= "G_AiredProgram_D";
		internal const string PropertyChannelExtId 	= "ChannelExtID";
		internal const string PropertyProgRefNo 	= "ProgRefNo";

		public string ChannelExtId { get; set; }
		public string ProgRefNo { get; set; }

		/// <summary>
		/// Casts with as, so input of the wrong type reaches the typed overload as null.
		/// </summary>
		public object Deserialize(object serialized)
		{
			return Deserialize(serialized as IEnumerable<XNode>);
		}

		/// <summary>
		/// Null gives null and invalid input throws. Valid input gives the wrapper's children,
		/// ChannelExtID then ProgRefNo.
		/// </summary>
		public IEnumerable<XNode> Serialize(G_AiredProgram_D typedObject)
		{
			IEnumerable<XNode> returnValue = null;
			if ( typedObject != null )
			{
				if ( typedObject.Validate() == false )
				{
					throw new InvalidOperationException("Validate failed.");
				}
				return new XElement(TypeName, new []
				{
					new XElement(PropertyChannelExtId, typedObject.ChannelExtId),
					new XElement(PropertyProgRefNo, typedObject.ProgRefNo)
				}).Nodes();
			}
			return returnValue;
		}

		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as G_AiredProgram_D);
		}

		/// <summary>
		/// Both strings must be non-null.
		/// </summary>
		public Boolean Validate()
		{
			return this.ChannelExtId != null && this.ProgRefNo != null;
		}
	}
}
