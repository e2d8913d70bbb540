/*
 * Maps a message header element to a T_OCI_HeaderType. MessageID becomes an int, DisplayTime and
 * ValidityTime become DateTime values, MaxDelay becomes a uint, and TargetUIPage is copied as
 * text.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIHeaderTypeParser : ParserBase<XElement, T_OCI_HeaderType>
	{
		protected override T_OCI_HeaderType Parse(XElement element)
		{
			T_OCI_HeaderType result = null;
			if (element != null)
			{
				result = new T_OCI_HeaderType();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "MessageID":
							result.MessageId = Int32.Parse(el.Value);
							break;
						case "DisplayTime":
							// DateTime.Parse uses the current culture, so day-first and
							// month-first text can be read differently on different machines. ISO
							// 8601 text parses the same everywhere.
							result.DisplayTime = DateTime.Parse(el.Value);
							break;
						case "ValidityTime":
							result.ValidityTime = DateTime.Parse(el.Value);
							break;
						case "TargetUIPage":
							result.TargetUIPage = el.Value;
							break;
						case "MaxDelay":
							result.MaxDelay = UInt32.Parse(el.Value);
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
					}
				}
			}
			return result;
		}

	}
}
