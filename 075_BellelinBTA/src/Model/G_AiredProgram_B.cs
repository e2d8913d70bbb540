/*
 * Holds a channel external id and a numeric SchTrailId and writes them as XML child nodes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class G_AiredProgram_B : IValidatable, ISerializer<G_AiredProgram_B, IEnumerable<XNode>>
	{
		internal const string TypeName 					= "G_AiredProgram_B";
		internal const string PropertySchTrailId 		= "SchTrailID";
		internal const string PropertyChannelExtId 		= "ChannelExtID";

		public String ChannelExtId { get; set; }
		public long SchTrailId { get; set; }

		/// <summary>
		/// SchTrailId is a long and is never checked, so zero passes.
		/// </summary>
		public Boolean Validate()
		{
			if ( this.ChannelExtId == null )
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// A null argument gives null, and an object with a null ChannelExtId throws. Otherwise it
		/// returns the wrapper's children in the order SchTrailID, ChannelExtID. The children are
		/// returned straight from inside the if, so returnValue is used only on the null path.
		/// </summary>
		public IEnumerable<XNode> Serialize(G_AiredProgram_B typedObject)
		{
			IEnumerable<XNode> returnValue = null;
			if ( typedObject != null )
			{
				if ( typedObject.Validate() == false )
				{
					throw new InvalidOperationException("Validate failed.");
				}

				return new XElement(TypeName, new object[]
				{
					new XElement(PropertySchTrailId, typedObject.SchTrailId),
					new XElement(PropertyChannelExtId, typedObject.ChannelExtId)
				}).Nodes();
			}
			return returnValue;
		}

		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as G_AiredProgram_B);
		}

		/// <summary>
		/// The as cast turns anything that is not a node sequence into null before it is passed on.
		/// </summary>
		public object Deserialize(object serialized)
		{
			return this.Deserialize(serialized as IEnumerable<XNode>);
		}
	}
}
