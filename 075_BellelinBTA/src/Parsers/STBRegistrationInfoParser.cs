/*
 * Builds an STBRegistrationInfo from an XML element by copying the text of each recognised child
 * element into the matching property. A null input skips all of this and returns null. Children
 * are matched by exact, case-sensitive name as returned by XName.ToString(), which puts any
 * namespace in braces before the local name, so a namespaced child matches no case and is skipped
 * like any unknown name. If a name repeats, the later child overwrites the earlier one.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class STBRegistrationInfoParser : ParserBase<XElement, STBRegistrationInfo>
	{
		protected override STBRegistrationInfo Parse(XElement input)
		{
            STBRegistrationInfo sTBRegistrationInfo = null;
            if (input is object)
            {
                sTBRegistrationInfo = new STBRegistrationInfo();
                foreach (XElement item in input.Elements())
                {
                    string name = item.Name.ToString();
                    switch (name)
                    {
                        case "STBSerialNum":
                            sTBRegistrationInfo.STBSerialNum = item.Value;
                            break;
                        case "STBSerialNumAndroid":
                            sTBRegistrationInfo.STBSerialNumAndroid = item.Value;
                            break;
                        case "STBHardwareVersion":
                            sTBRegistrationInfo.STBHardwareVersion = item.Value;
                            break;
                        case "STBSoftwareVersion":
                            sTBRegistrationInfo.STBSoftwareVersion = item.Value;
                            break;
                        case "SubscriberAccountNumber":
                            sTBRegistrationInfo.SubscriberAccountNumber = item.Value;
                            break;
                        case "CASDeviceID":
                            sTBRegistrationInfo.CASDeviceId = item.Value;
                            break;
                        case "STBName":
                            sTBRegistrationInfo.STBName = item.Value;
                            break;
                        case "ESN":
                            sTBRegistrationInfo.ESN = item.Value;
                            break;
                        case "BEPDeviceTypeExternalID":
                            sTBRegistrationInfo.BepDeviceTypeExternalId = item.Value;
                            break;
                        case "DeviceMDP":
                            // Looks up the T_MDPName whose Value equals the text exactly.
                            // Unmatched text, including an empty string, leaves DeviceMDP at the
                            // default of T_MDPName instead of throwing, unlike the First lookups
                            // used for the hash type and target scope.
                            sTBRegistrationInfo.DeviceMDP = T_MDPName.Values.FirstOrDefault((T_MDPName v) => v.Value == item.Value);
                            break;
                        case "STBUIVersion":
                            // Only this field turns an empty element such as <STBUIVersion/> into
                            // null; the other string fields keep the empty string.
                            sTBRegistrationInfo.STBUIVersion = (string.IsNullOrEmpty(item.Value) ? null : item.Value);
                            break;
                    }
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    string name2 = attribute.Name.ToString();
                }
            }
            return sTBRegistrationInfo;
		}
	}
}
