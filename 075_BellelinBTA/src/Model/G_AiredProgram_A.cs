/*
 * Holds one aired program, identified by channel external id, program reference number and start
 * time, and turns it into XML child nodes. Validate checks the two strings, and Serialize calls it
 * before writing anything. The object overloads cast their argument and hand it to the typed
 * overloads.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class G_AiredProgram_A : IValidatable, ISerializer<G_AiredProgram_A, IEnumerable<XNode>>
	{
		internal const string TypeName 						= "G_AiredProgram_A";
		internal const string PropertyChannelExtId 			= "ChannelExtID";
		internal const string PropertyProgramReferenceNumber 	= "ProgRefNo";
		internal const string PropertyProgramStartTime 		= "ProgStartTime";

		public String ChannelExtId { get; set; }
		public String ProgramReferenceNumber { get; set; }
		public DateTime ProgramStartTime { get; set; }

		/// <summary>
		/// A default start time is never rejected; only the two string ids are checked.
		/// </summary>
		public Boolean Validate()
		{
			if ( this.ChannelExtId == null )
			{
				return false;
			}
			if ( this.ProgramReferenceNumber == null )
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads the argument, not this instance. A null argument gives null, and a failed Validate
		/// throws InvalidOperationException. Otherwise it returns the children of a wrapper element
		/// named after the type, in this order: ChannelExtID, ProgRefNo, ProgStartTime. The start
		/// time is written through TotalMillisecondsSince1970Jan1st.
		/// </summary>
		public IEnumerable<XNode> Serialize(G_AiredProgram_A typedObject)
		{
			IEnumerable<XNode> returnValue = null;
			
			if ( typedObject != null )
			{
				if ( typedObject.Validate() == false )
				{
					throw new InvalidOperationException("Validate failed.");
				}
				
				returnValue = new XElement(TypeName, new []
				{
					new XElement(PropertyChannelExtId, typedObject.ChannelExtId),
					new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber),
					new XElement(PropertyProgramStartTime, typedObject.ProgramStartTime.TotalMillisecondsSince1970Jan1st())
				}).Nodes();
			}

			return returnValue;
		}

		/// <summary>
		/// Because of the as cast, an argument of another type becomes null, so the result is null.
		/// </summary>
		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as G_AiredProgram_A);
		}

		public object Deserialize(object serialized)
		{
			return this.Deserialize(serialized as IEnumerable<XNode>);
		}
	}
}
