/*
 * Carries channel external id, program reference number and start time and serializes them to XML
 * child nodes. Serialize refuses objects that fail Validate. The object overloads cast and forward
 * to the typed ones.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class G_AiredProgram_C : IValidatable, ISerializer<G_AiredProgram_C, IEnumerable<XNode>>
	{
		internal const string TypeName 					= "G_AiredProgram_C";
		internal const string PropertyChannelExtId 			= "ChannelExtID";
		internal const string PropertyProgramReferenceNumber 	= "ProgRefNo";
		internal const string PropertyProgramStartTime 		= "ProgStartTime";


		public String ChannelExtId { get; set; }
		public String ProgramReferenceNumber { get; set; }
		public System.DateTime ProgramStartTime { get; set; }

		/// <summary>
		/// An object passes only if ChannelExtId and ProgramReferenceNumber are both non-null.
		/// Empty strings pass.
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
		/// Works on the argument and ignores this instance. Null gives null and invalid input
		/// throws InvalidOperationException. The three elements come out unwrapped: ChannelExtID,
		/// ProgRefNo, then ProgStartTime through TotalMillisecondsSince1970Jan1st.
		/// </summary>
		public IEnumerable<XNode> Serialize(G_AiredProgram_C typedObject)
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
		/// The as cast means an object of the wrong type gives null, not an exception.
		/// </summary>
		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as G_AiredProgram_C);
		}

		public object Deserialize(object serialized)
		{
			return this.Deserialize(serialized as IEnumerable<XNode>);
		}
	}
}
