/*
 * Builds a T_OCI_ReminderList by passing each ReminderItem child, in document order, to the
 * injected reminder-item parser and adding the results. The later loop over children only
 * recognises ReminderItem and leaves it alone, so each reminder is added once.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIReminderListParser : ParserBase<XElement, T_OCI_ReminderList>
	{
		private readonly IParser<XElement, T_OCI_ReminderItem> _OCIReminderItemParser;

		public OCIReminderListParser(IParser<XElement, T_OCI_ReminderItem> ociReminderItemParser)
		{
			_OCIReminderItemParser = ociReminderItemParser ?? throw new ArgumentNullException(nameof(ociReminderItemParser));
		}

		protected override T_OCI_ReminderList Parse(XElement element)
		{
			T_OCI_ReminderList result = null;
			if (element != null)
			{
				result = new T_OCI_ReminderList();
				// A list with no ReminderItem children is returned empty rather than null, while a
				// null element returns null.
				result.AddRange(element.Elements("ReminderItem").Select(e => _OCIReminderItemParser.Parse(e)));
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ReminderItem":
							// Do not parse here, this will be done in the list parse statement.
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
