/*
 * Maps one registered-device XML element onto a T_RegisteredDevice. Text children are copied,
 * DeviceMDP and DeviceType are looked up by Name in their types' static Values, and X-DeviceInfo
 * goes to the injected device-info parser, which the constructor requires. Unlike the
 * T_RegisteredDevice2 parser, it has no BEPDeviceTypeExternalID case, so that child is skipped
 * here. A null element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RegisteredDeviceParser : BTAParserBase, IParser<XElement, T_RegisteredDevice>
    {
        #region Private members

        IParser<XElement, T_XDeviceInfo> _XDeviceInfoParser;
        #endregion

        public RegisteredDeviceParser(IParser<XElement, T_XDeviceInfo> xDeviceInfoParser)
        {
            _XDeviceInfoParser = xDeviceInfoParser ?? throw new ArgumentNullException("xDeviceInfoParser");
        }

        #region Methods from IParser interface

        public T_RegisteredDevice Parse(XElement element)
        {
            T_RegisteredDevice registeredDevice = null;

            if (element != null)
            {
                registeredDevice = new T_RegisteredDevice();

                foreach (XElement e in element.Elements())
                {
                    // Only un-namespaced children whose name matches exactly are read. Others fall
                    // to default, and a repeated child replaces the earlier value.
                    switch (e.Name.ToString())
                    {
                        case "DeviceID":
                            registeredDevice.DeviceId = e.Value;
                            break;
                        case "DeviceMDP":
                            // An unknown code yields the type's default rather than an exception.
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
                            // The whole X-DeviceInfo element, not its text, goes to the nested
                            // parser.
                            registeredDevice.XDeviceInfo = _XDeviceInfoParser.Parse(e);
                            break;
                        case "ESN":
                            registeredDevice.ElectronicSerialNumber = e.Value;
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
