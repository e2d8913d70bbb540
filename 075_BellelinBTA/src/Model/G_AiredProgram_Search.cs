/*
 * Describes a search window on one channel, made of a start time and a length in minutes, and
 * writes it as XML child nodes once Validate passes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class G_AiredProgram_Search : IValidatable, ISerializer<G_AiredProgram_Search, IEnumerable<XNode>>
	{
		internal const string TypeName 					= "G_AiredProgram_Search";
		internal const string PropertyChannelExtId 		= "ChannelExtID";
		internal const string PropertyStartDateTime 	= "StartDateTime";
		internal const string PropertyDuration 			= "Duration";

		public String ChannelExtId { get; set; }
		public DateTime StartDateTime { get; set; }
		/// <summary>
		/// The value is written under the element name Duration as a plain integer count of
		/// minutes. Nothing checks it, so zero or a negative number is written as given.
		/// </summary>
		public Int32 DurationInMinutes { get; set; }

		public Boolean Validate()
		{
			if ( this.ChannelExtId == null )
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Null gives null, and a null ChannelExtId throws InvalidOperationException. Otherwise the
		/// result is ChannelExtID, StartDateTime (through TotalMillisecondsSince1970Jan1st) and
		/// Duration, unwrapped. For example, DurationInMinutes 90 is written as the text 90.
		/// </summary>
		public IEnumerable<XNode> Serialize(G_AiredProgram_Search typedObject)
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
					new XElement(PropertyStartDateTime, typedObject.StartDateTime.TotalMillisecondsSince1970Jan1st()),
					new XElement(PropertyDuration, typedObject.DurationInMinutes)
				}).Nodes();
			}
			return returnValue;
		}

		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as G_AiredProgram_Search);
		}

		/// <summary>
		/// The typed argument is null when the input is not a node sequence.
		/// </summary>
		public object Deserialize(object serialized)
		{
			return this.Deserialize(serialized as IEnumerable<XNode>);
		}
	}
}
