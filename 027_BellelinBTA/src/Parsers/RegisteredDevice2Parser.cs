/*
 * Maps one registered-device XML element onto a T_RegisteredDevice2 by switching on each child's
 * name. Most children are plain text copied as is. DeviceMDP and DeviceType are looked up by Name
 * among their types' static Values, and X-DeviceInfo goes to the injected device-info parser,
 * which the constructor requires. Unlike the T_RegisteredDevice parser, it also reads
 * BEPDeviceTypeExternalID, and a null element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RegisteredDevice2Parser : BTAParserBase, IParser<XElement, T_RegisteredDevice2>
    {
        #region Private members

        IParser<XElement, T_XDeviceInfo> _XDeviceInfoParser;
        #endregion

        public RegisteredDevice2Parser(IParser<XElement, T_XDeviceInfo> xDeviceInfoParser)
        {
            _XDeviceInfoParser = xDeviceInfoParser ?? throw new ArgumentNullException("xDeviceInfoParser");
        }

        #region Methods from IParser interface

        public T_RegisteredDevice2 Parse(XElement element)
        {
            T_RegisteredDevice2 registeredDevice = null;

            if (element != null)
            {
                registeredDevice = new T_RegisteredDevice2();

                foreach (XElement e in element.Elements())
                {
                    // Names are compared through XName.ToString() exactly, so a namespaced or
                    // differently cased child is skipped and a repeated one overwrites the earlier
                    // value.
                    switch (e.Name.ToString())
                    {
                        case "DeviceID":
                            // Text children are stored without validation, so an empty element
                            // gives an empty string.
                            registeredDevice.DeviceId = e.Value;
                            break;
                        case "DeviceMDP":
                            // FirstOrDefault gives the type's default when no Name equals the
                            // text, so an unknown MDP or device type does not throw.
                            registeredDevice.DeviceMDP = T_MDPName.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "DeviceName":
                            registeredDevice.DeviceName = e.Value;
                            break;
                        case "DeviceType":
                            registeredDevice.DeviceType = T_RegisteredDeviceType.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "MAC":
                            registeredDevice.MAC = e.Value;
                            break;
                        case "SWVersion":
                            registeredDevice.SWVersion = e.Value;
                            break;
                        case "X-DeviceInfo":
                            registeredDevice.XDeviceInfo = _XDeviceInfoParser.Parse(e);
                            break;
                        case "ESN":
                            registeredDevice.ElectronicSerialNumber = e.Value;
                            break;
                        case "BEPDeviceTypeExternalID":
                            registeredDevice.BEPExternalId = e.Value;
                            break;
                        default:
                            break;
                    }
                }
            }
            return registeredDevice;
        }
        #endregion
    }
}
