/*
 * Builds the XML request that stops a recording. It nests a StopRecordingDoc element under the
 * base root, with the time marker as a child element and the record id as an attribute. Serialize
 * returns null for a null argument and throws InvalidOperationException if Validate fails.
 */
using Selberio.Core;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTADocStopRecording : BaseBTADoc<BTADocStopRecording>
	{
		public const string TypeName = "StopRecordingDoc";
		public const string PropertyUserStopTimeMarker = "UserStopTimeMarker";
		public const string PropertyUserRecordId = "userRecordID";

		/// <summary>
		///     Epoch index to identify the record with which the record stop is associated.
		/// </summary>
		[DataMember(Name = PropertyUserStopTimeMarker)]
		public long UserStopTimeMarker { get; set; }

		[DataMember(Name = PropertyUserRecordId)]
		public int UserRecordId { get; set; }


		/// <summary>
		/// Accepts every instance, so the check in Serialize never throws here.
		/// </summary>
		public override bool Validate()
		{
			return true;
		}

		public override XDocument Serialize(BTADocStopRecording typedObject)
		{
			XDocument xdocument = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}
				// The XAttribute in the content attaches to StopRecordingDoc itself. For example,
				// record id 7 with marker 1500 gives <StopRecordingDoc
				// userRecordID="7"><UserStopTimeMarker>1500</UserStopTimeMarker></StopRecordingDoc>.
				xdocument = new XDocument(new XElement(BaseBTADoc<BTADocStopRecording>.TypeName,
					new XElement(TypeName,
						new XElement(PropertyUserStopTimeMarker, typedObject.UserStopTimeMarker.ToString()),
						new XAttribute(PropertyUserRecordId, typedObject.UserRecordId.ToString()))));
			}
			return xdocument;
		}

		public override BTADocStopRecording Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
	}
}
