/*
 * Reads the set-top box registration fields of an XML element into an STBRegistrationInfo. Nine
 * child elements are copied as text, and DeviceMDP is looked up among the known T_MDPName values.
 * The work sits in a protected virtual Parse, and the explicit IParser implementation forwards to
 * it, so a subclass that overrides Parse changes what callers going through the interface receive.
 * A null element yields null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class STBRegistrationInfoParser : BTAParserBase, IParser<XElement, STBRegistrationInfo>
    {
        /// <summary>
        /// Returns null for null input; otherwise it returns a fresh object whose properties stay
        /// at their defaults for any child that is absent.
        /// </summary>
        protected virtual STBRegistrationInfo Parse(XElement input)
        {
            STBRegistrationInfo returnValue = null;

            if (input != null)
            {
                returnValue = new STBRegistrationInfo();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.ToString())
                    {
                        case "STBSerialNum":
                            returnValue.STBSerialNum = element.Value;

                            break;

                        case "STBSerialNumAndroid":
                            returnValue.STBSerialNumAndroid = element.Value;
                            break;

                        case "STBHardwareVersion":
                            returnValue.STBHardwareVersion = element.Value;
                            break;

                        case "STBSoftwareVersion":
                            returnValue.STBSoftwareVersion = element.Value;
                            break;

                        case "SubscriberAccountNumber":
                            returnValue.SubscriberAccountNumber = element.Value;
                            break;

                        case "CASDeviceID":
                            returnValue.CASDeviceId = element.Value;
                            break;

                        case "STBName":
                            returnValue.STBName = element.Value;
                            break;

                        case "ESN":
                            returnValue.ESN = element.Value;
                            break;

                        case "BEPDeviceTypeExternalID":
                            returnValue.BEPDeviceTypeExternalID = element.Value;
                            break;

                        case "DeviceMDP":
                            // The child text must equal a value's Name exactly, case included. An
                            // unknown or empty name gives FirstOrDefault's default instead of an
                            // error, so text that matches no entry of T_MDPName.Values leaves
                            // DeviceMDP at that default.
                            returnValue.DeviceMDP = T_MDPName.Values.FirstOrDefault(v => v.Name == element.Value);
                            break;
                    }
                }

                foreach (XAttribute attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return returnValue;
        }

        STBRegistrationInfo IParser<XElement, STBRegistrationInfo>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}
