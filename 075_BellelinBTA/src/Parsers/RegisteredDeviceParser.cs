/*
 * Builds a T_RegisteredDevice from one Device element, matching each child by full name. The
 * identifier, name, MAC, software version and ESN are copied as text, and X-DeviceInfo is
 * delegated to the injected parser. DeviceMDP and DeviceType are looked up in T_MDPName.Values and
 * T_RegisteredDeviceType.Values. Unlike RegisteredDevice2Parser, it has no case for
 * BEPDeviceTypeExternalID, so that child is skipped here. A null element yields null.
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
      <DeviceName>MOB0032</DeviceName>
      <DeviceMDP>BTATabletV5AndroidV5</DeviceMDP>
    </Device> */
    #endregion
    
    internal class RegisteredDeviceParser : ParserBase<XElement, T_RegisteredDevice>
    {
        #region Fields
        /// <summary>
        /// X-DeviceInfo sub-parser, required at construction.
        /// </summary>
        private readonly IParser<XElement, T_XDeviceInfo> _XDeviceInfoParser;
        #endregion
        #region Public Constructors
        public RegisteredDeviceParser(IParser<XElement, T_XDeviceInfo> xDeviceInfoParser)
        {
            _XDeviceInfoParser = xDeviceInfoParser ?? throw new ArgumentNullException(nameof(xDeviceInfoParser));
            
        }
        #endregion
        #region Protected Methods
        protected override T_RegisteredDevice Parse(XElement element)
        {
            T_RegisteredDevice output = default(T_RegisteredDevice);

            if (element != null)
            {
                output = new T_RegisteredDevice();

                foreach (var elem in element.Elements())
                {
                    // Children are read in document order, and a repeated child overwrites the
                    // earlier value. Any name not listed is ignored, including namespaced ones,
                    // which render as {namespace}Name.
                    switch (elem.Name.ToString())
                    {
                        case "DeviceID":
                            output.DeviceId = elem.Value;
                            break;
                        case "DeviceMDP":
                            // First throws InvalidOperationException when no Value in
                            // T_MDPName.Values equals the text exactly, so "BTATabletV5AndroidV5"
                            // must match character for character.
                            output.DeviceMDP = T_MDPName.Values.First(v => v.Value == elem.Value);
                            break;
                        case "DeviceName":
                            output.DeviceName = elem.Value;
                            break;
                        case "DeviceType":
                            // This is the same exact, case-sensitive lookup. If an entry's Value
                            // is "BTATabletV5", the text "btatabletv5" does not match it, and
                            // First throws.
                            output.DeviceType = T_RegisteredDeviceType.Values.First(v => v.Value == elem.Value);
                            break;
                        case "MAC":
                            output.MAC = elem.Value;
                            break;
                        case "SWVersion":
                            output.SWVersion = elem.Value;
                            break;
                        case "X-DeviceInfo":
                            output.XDeviceInfo = _XDeviceInfoParser.Parse(elem);
                            break;
                        case "ESN":
                            // ESN text is stored under ElectronicSerialNumber as it stands.
                            output.ElectronicSerialNumber = elem.Value;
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
