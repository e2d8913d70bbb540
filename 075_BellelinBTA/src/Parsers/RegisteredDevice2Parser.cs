/*
 * Builds a T_RegisteredDevice2 from one Device element, matching each child by full name and
 * storing it in a field. Plain text children are copied as strings, and X-DeviceInfo is handed to
 * the injected parser. DeviceMDP and DeviceType are resolved to entries of T_MDPName.Values and
 * T_RegisteredDeviceType.Values by comparing each entry's Value with the child text. Unlike
 * RegisteredDeviceParser, it also reads BEPDeviceTypeExternalID. A null element yields null.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    #region Input format
    /* <Device>
      <X-DeviceInfo>
        <FriendlyName>Galaxy Tab A 2016</FriendlyName>
        <HWDeviceId>Galaxy Tab A 2016_AAD565538D2C45489287C82AA4A710FF:79b96633b24f673b89c2b7f7d2842ade750c8d237cb66c2950b2834d2f7f986e</HWDeviceId>
        <Manufacturer>Samsung</Manufacturer>
        <Model>SM-T580</Model>
        <ModelVersion>SM-T580</ModelVersion>
        <OS>ANDROID</OS>
      </X-DeviceInfo>
      <DeviceID>MOB0032</DeviceID>
      <DeviceType>BTATabletV5</DeviceType>
      <BEPDeviceTypeExternalID>tabletFamily</BEPDeviceTypeExternalID>
      <DeviceName>MOB0032</DeviceName>
      <DeviceMDP>BTATabletV5AndroidV5</DeviceMDP>
    </Device> */
    #endregion
    
    internal class RegisteredDevice2Parser : ParserBase<XElement, T_RegisteredDevice2>
    {
        #region Fields
        /// <summary>
        /// Parser for the nested X-DeviceInfo block, required at construction.
        /// </summary>
        private readonly IParser<XElement, T_XDeviceInfo> _XDeviceInfoParser;
        #endregion
        #region Public Constructors
        public RegisteredDevice2Parser(IParser<XElement, T_XDeviceInfo> xDeviceInfoParser)
        {
            _XDeviceInfoParser = xDeviceInfoParser ?? throw new ArgumentNullException(nameof(xDeviceInfoParser));
            
        }
        #endregion
        #region Protected Methods
        protected override T_RegisteredDevice2 Parse(XElement element)
        {
            T_RegisteredDevice2 output = default(T_RegisteredDevice2);

            if (element != null)
            {
                output = new T_RegisteredDevice2();

                foreach (var elem in element.Elements())
                {
                    switch (elem.Name.ToString())
                    {
                        case "DeviceID":
                            output.DeviceId = elem.Value;
                            break;
                        case "DeviceMDP":
                            // First throws InvalidOperationException when no entry's Value equals
                            // the text, so an unknown MDP name stops the whole parse. The ==
                            // comparison is ordinal and case-sensitive.
                            output.DeviceMDP = T_MDPName.Values.First(v => v.Value == elem.Value);
                            break;
                        case "DeviceName":
                            output.DeviceName = elem.Value;
                            break;
                        case "DeviceType":
                            // Same lookup rule as DeviceMDP: "BTATabletV5" must equal some entry's
                            // Value exactly, or InvalidOperationException is thrown.
                            output.DeviceType = T_RegisteredDeviceType.Values.First(v => v.Value == elem.Value);
                            break;
                        case "MAC":
                            output.MAC = elem.Value;
                            break;
                        case "SWVersion":
                            output.SWVersion = elem.Value;
                            break;
                        case "X-DeviceInfo":
                            // The whole X-DeviceInfo element goes to the sub-parser; none of its
                            // fields are read here.
                            output.XDeviceInfo = _XDeviceInfoParser.Parse(elem);
                            break;
                        case "ESN":
                            output.ElectronicSerialNumber = elem.Value;
                            break;
                        case "BEPDeviceTypeExternalID":
                            // Stored as text under BEPExternalId, so "tabletFamily" in the sample
                            // is kept unchanged.
                            output.BEPExternalId = elem.Value;
                            break;
                        default:
                            break;
                    }
                }

                // Process Attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return output;
        }
        #endregion
    }

}
