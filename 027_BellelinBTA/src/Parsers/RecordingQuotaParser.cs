/*
 * Maps a quota XML element onto a T_RecordingQuota by switching on each child's name. Numbers and
 * flags are parsed with int, long and bool Parse, the retention type is looked up by Name in
 * T_Retention.Values, and CleanupStartDate goes through ToDateTimeWithBase1970Jan1st. Parse is an
 * explicit interface implementation, so callers must reach it through IParser<XElement,
 * T_RecordingQuota>. A null element returns null, and any unparsable number or flag throws.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RecordingQuotaParser : BTAParserBase, IParser<XElement, T_RecordingQuota>
    {
        #region Methods from IParser interface

        T_RecordingQuota IParser<XElement, T_RecordingQuota>.Parse(XElement element)
        {
            T_RecordingQuota tsrf = null;

            if (element != null)
            {
                tsrf = new T_RecordingQuota();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "RetentionType":
                            // An unknown retention name leaves the type's default instead of
                            // throwing.
                            tsrf.RetentionType = T_Retention.Values.FirstOrDefault(r => r.Name == e.Value);
                            break;
                        case "QuotaHours":
                            tsrf.QuotaHours = int.Parse(e.Value);
                            break;
                        case "StrictlyEnforced":
                            tsrf.IsStrictlyEnforced = bool.Parse(e.Value);
                            break;
                        case "WarningTreshold":
                            // Only a child named exactly WarningTreshold fills this property, and
                            // its integer is stored without unit conversion.
                            tsrf.WarningThresholdInMinutes = int.Parse(e.Value);
                            break;
                        case "IsAlarmingActive":
                            tsrf.IsAlarmingActive = bool.Parse(e.Value);
                            break;
                        case "RecordedMinutes":
                            tsrf.RecordedMinutes = int.Parse(e.Value);
                            break;
                        case "UsedQuotaPercentage":
                            tsrf.UsedQuotaPercentage = int.Parse(e.Value);
                            break;
                        case "CleanupStartDate":
                            tsrf.CleanupStartDate = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        default:
                            break;
                    }
                }

                // No attribute is mapped, so every attribute falls to default and is skipped.
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return tsrf;
        }
        #endregion
    }
}
