/*
 * Reads a recording-quota element into a T_RecordingQuota, one property per known child. Retention
 * is looked up in T_Retention.Values, hours, percentages and minutes are parsed as int, flags as
 * bool, and the cleanup start as a long turned into a DateTime. Attributes are iterated but none
 * is recognised, and a null element gives null.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class RecordingQuotaParser : ParserBase<XElement, T_RecordingQuota>
    {
        protected override T_RecordingQuota Parse(XElement element)
        {
            T_RecordingQuota result = null;

            if (element != null)
            {
                // Children marked minOccurs 0 in the schema notes may be absent, which leaves the
                // matching property at its default on this new object.
                result = new T_RecordingQuota();

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        // <xs:element name="RetentionType" type="tRetention" />
                        case "RetentionType":
                            // Throws InvalidOperationException when the text matches no known
                            // retention value exactly, including in letter case.
                            result.RetentionType = T_Retention.Values.First((r) => r.Value == childElement.Value);
                            break;

                        // <xs:element name="QuotaHours" type="xs:int" />
                        case "QuotaHours":
                            // For example, QuotaHours 40 sets QuotaHours to 40; empty or
                            // non-numeric text throws FormatException.
                            result.QuotaHours = int.Parse(childElement.Value);
                            break;

                        // <xs:element name="StrictlyEnforced" type="xs:boolean" />
                        case "StrictlyEnforced":
                            // bool.Parse rejects 1 and 0 and accepts only true or false in any
                            // letter case.
                            result.IsStrictlyEnforced = bool.Parse(childElement.Value);
                            break;

                        // <xs:element name="WarningTreshold" type="xs:long" minOccurs="0" />
                        case "WarningTreshold":
                            result.WarningThresholdInMinutes = int.Parse(childElement.Value);
                            break;

                        // <xs:element name="IsAlarmingActive" type="xs:boolean" />
                        case "IsAlarmingActive":
                            result.IsAlarmingActive = bool.Parse(childElement.Value);
                            break;

                        // <xs:element name="RecordedMinutes" type="xs:int" minOccurs="0" />
                        case "RecordedMinutes":
                            result.RecordedMinutes = int.Parse(childElement.Value);
                            break;

                        // <xs:element name="UsedQuotaPercentage" type="xs:int" minOccurs="0" />
                        case "UsedQuotaPercentage":
                            // Taken as reported by the element and not computed from QuotaHours or
                            // RecordedMinutes.
                            result.UsedQuotaPercentage = int.Parse(childElement.Value);
                            break;

                        // <xs:element name="CleanupStartDate" type="xs:long" minOccurs="0" />
                        case "CleanupStartDate":
                            // The long is parsed first and then converted, so a value with a
                            // decimal point throws FormatException before any conversion.
                            result.CleanupStartDate = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {

                        default:
                            break;
                    }
                }

            }

            return result;
        }
    }
}
