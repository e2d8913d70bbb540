/*
 * Carries one named size entry with a URI and optional dimensions. Each property is tagged with a
 * data-member name taken from the matching constant.
 */
using System;
using Selberio.Core;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class AllowedSize
	{
		public const string PropertyName = "Name";
		public const string PropertyWidth = "Width";
		public const string PropertyHeight = "Height";
		public const string PropertyURI = "URI";
		[DataMember(Name = PropertyName)]
		public String Name { get; set; }

		[DataMember(Name = PropertyWidth)]
		public Nullable<int> Width { get; set; }

		[DataMember(Name = PropertyHeight)]
		public Nullable<int> Height { get; set; }

		[DataMember(Name = PropertyURI)]
		public String URI { get; set; }

	}
}
