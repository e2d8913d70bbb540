/*
 * Reads one reminder element into a T_OCI_ReminderItem. Its ID children are converted to int,
 * Starttime to DateTime and MinsBeforeStart to double, while ReminderType and ProgRefNo are copied
 * as text. Unknown children and all attributes are skipped, a repeated child overwrites the
 * earlier value, and a null element returns null.
 */
using System;
using System.Globalization;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIReminderItemParser : BTAParserBase, IParser<XElement, T_OCI_ReminderItem>
    {
        T_OCI_ReminderItem IParser<XElement, T_OCI_ReminderItem>.Parse(XElement element)
        {
            T_OCI_ReminderItem oci_reminderitem = null;

            // start parsing
            if (element != null)
            {
                oci_reminderitem = new T_OCI_ReminderItem();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "ReminderID":
                        {
                            // int.Parse uses the current culture and throws FormatException on
                            // empty or non-numeric text. The ChannelID and RealChannelID cases
                            // behave the same way.
                            oci_reminderitem.ReminderId = int.Parse(child_element.Value);
                            break;
                        }

                        case "ReminderType":
                        {
                            oci_reminderitem.ReminderType = child_element.Value;
                            break;
                        }

                        case "ChannelID":
                        {
                            oci_reminderitem.ChannelId = int.Parse(child_element.Value);
                            break;
                        }

                        case "ProgRefNo":
                        {
                            oci_reminderitem.ProgramReferenceNumber = child_element.Value;
                            break;
                        }

                        // The name matched is Starttime with a lower-case t, so a child spelled
                        // StartTime matches no case and leaves StartTime unset.
                        case "Starttime":
                        {
                            oci_reminderitem.StartTime = DateTime.Parse(child_element.Value);
                            break;
                        }

                        case "MinsBeforeStart":
                        {
                            // Parsing with the invariant culture fixes the decimal separator as a
                            // dot, so "7.5" gives 7.5 on any machine. Because commas count as
                            // group separators, "7,5" gives 75.
                            oci_reminderitem.MinutesBeforeStart = double.Parse(child_element.Value, CultureInfo.InvariantCulture);
                            break;
                        }

                        case "RealChannelID":
                        {
                            oci_reminderitem.RealChannelId = int.Parse(child_element.Value);
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_reminderitem;
        }
    }
}
