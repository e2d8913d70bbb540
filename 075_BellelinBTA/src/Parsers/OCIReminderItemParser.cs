/*
 * Converts one reminder element into a T_OCI_ReminderItem. The ID and channel children are parsed
 * as integers, Starttime as a DateTime and MinsBeforeStart as a double, while ReminderType and
 * ProgRefNo are copied as text.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIReminderItemParser : ParserBase<XElement, T_OCI_ReminderItem>
	{
		protected override T_OCI_ReminderItem Parse(XElement element)
		{
			T_OCI_ReminderItem result = null;
			if (element != null)
			{
				result = new T_OCI_ReminderItem();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ReminderID":
							result.ReminderId = Int32.Parse(el.Value);
							break;
						case "ReminderType":
							result.ReminderType = el.Value;
							break;
						case "ChannelID":
							result.ChannelId = Int32.Parse(el.Value);
							break;
						case "ProgRefNo":
							result.ProgramReferenceNumber = el.Value;
							break;
						case "Starttime":
							result.StartTime = DateTime.Parse(el.Value);
							break;
						case "MinsBeforeStart":
							// Only this field uses InvariantCulture, so 7.5 always reads as seven
							// and a half minutes whatever the machine's decimal separator. The
							// integer and date fields still follow the current culture.
							result.MinutesBeforeStart = Double.Parse(el.Value, CultureInfo.InvariantCulture);
							break;
						case "RealChannelID":
							result.RealChannelId = Int32.Parse(el.Value);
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
