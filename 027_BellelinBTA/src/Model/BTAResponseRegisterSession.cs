/*
 * Holds the session key and duration of a register-session reply, read from the base class's
 * Document after the base Parse. Either element may be absent, which leaves its property unset.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTAResponseRegisterSession : BaseBTAResponse
	{
		public BTAResponseRegisterSession()
		{
		}

		public BTAResponseRegisterSession(XDocument document) : base(document)
		{
		}

		public const string PropertySessionKey = "SessionKey";

		public string SessionKey { get; set; }

		public const string PropertyDuration = "Duration";

		public TimeSpan Duration { get; set; }

		public override void Parse()
		{
			base.Parse();
			XElement element = Document
				.Root
				.Element(PropertySessionKey);

			if (element != null)
			{
				SessionKey = element.Value;
			}

			element = Document
				.Root
				.Element(PropertyDuration);

			if (element != null)
			{
				// The value is whole minutes: 90 becomes 1 hour 30 minutes.
				Duration = TimeSpan.FromMinutes(int.Parse(element.Value));
			}
		}
	}
}
