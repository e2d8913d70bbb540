/*
 * Holds the Status text of a generic success reply after the base parsing. The protected
 * constructor lets subclasses inject a geo-locate parser.
 */
using System;

using Bellelin.BTA.Parsers;

using System.Xml.Linq;
using System.Runtime.Serialization;


namespace Bellelin.BTA.Model
{
	public class BTAResponseSuccess : BaseBTAResponse
	{
		public BTAResponseSuccess()
		{
		}

		protected BTAResponseSuccess(
			IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser)
			: base(geoLocateParser)
		{
		}

		public const string PropertyStatus = "Status";

		[DataMember(Name = PropertyStatus)]
		public string Status { get; set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);
			// Status is required: a missing element makes Value throw NullReferenceException.
			Status = document
				.Root
				.Element(PropertyStatus)
				.Value;
		}

		[Obsolete("2018/09/29: this constructor will be deleted.")]
		public BTAResponseSuccess(
			XDocument document)
			: base(document)
		{
		}
	}
}
