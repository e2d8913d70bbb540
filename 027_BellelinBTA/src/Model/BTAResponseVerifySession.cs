/*
 * Reads the session Duration, a required count of minutes, from the base class's Document after
 * the base Parse.
 */
using System;

using Bellelin.BTA.Parsers;

using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseVerifySession : BaseBTAResponse
	{
		public BTAResponseVerifySession()
		{
		}

		public BTAResponseVerifySession(
			XDocument document)
			: base(document)
		{
		}

		public const string PropertyDuration = "Duration";

		[DataMember(Name = PropertyDuration)]
		public TimeSpan Duration { get; set; }

		public override void Parse()
		{
			base.Parse();
			// For example, 30 becomes 00:30:00. A missing element throws NullReferenceException.
			Duration = TimeSpan.FromMinutes(int.Parse(Document.Root.Element(PropertyDuration).Value));
		}
	}
}
