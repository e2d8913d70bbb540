/*
 * Holds the record id, stop-time marker and quota duration of a stop-recording reply, all three
 * required by Parse after the base parsing.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseStopRecording : BaseBTAResponse
	{
		public BTAResponseStopRecording()
		{
		}

		public BTAResponseStopRecording(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser) : base(geoLocateParser)
		{
		}

		[Obsolete("2018/09/29: this constructor will be deleted.")]
		public BTAResponseStopRecording(XDocument document) : base(document)
		{
		}

		public const string PropertyQuotaDuration = "QuotaDuration";
		
		[DataMember(Name = PropertyQuotaDuration)]
		public int QuotaDuration { get; set; }

		public const string PropertyUserRecordId = "UserRecordID";

		[DataMember(Name = PropertyUserRecordId)]
		public int UserRecordId { get; set; }

		public const string PropertyUserStopTimeMarker = "UserStopTimeMarker";
		
		[DataMember(Name = PropertyUserStopTimeMarker)]
		public long UserStopTimeMarker { get; set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);
			// Fields are read in this order. A missing element (NullReferenceException) or a bad
			// number stops Parse, leaving earlier fields set and later ones untouched.
			UserRecordId = int.Parse(document.Root.Element(PropertyUserRecordId).Value);
			// The marker is parsed as a long, so it may exceed the int range used for the other
			// two.
			UserStopTimeMarker = long.Parse(document.Root.Element(PropertyUserStopTimeMarker).Value);
			QuotaDuration = int.Parse(document.Root.Element(PropertyQuotaDuration).Value);
		}
	}
}
