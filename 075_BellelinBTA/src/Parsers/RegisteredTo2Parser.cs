/*
 * Builds a T_RegisteredTo2 from a RegisteredTo element. The account id is wrapped in a T_ID, the
 * account number is kept as text, and the Device child is handed to the injected
 * T_RegisteredDevice2 parser. When AccountID is absent, AccountId keeps whatever the new object
 * holds. A null element yields null.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Xml.Linq;

    #region Input format
    /*
    <ns0:RegisteredTo>
            <ns0:AccountID>1286465</ns0:AccountID> optional
            <ns0:AccountNo>1286465</ns0:AccountNo>
            <ns0:Device>
              <ns0:X-DeviceInfo>
                <ns0:FriendlyName>Galaxy Tab A 2016</ns0:FriendlyName>
                <ns0:HWDeviceId>Galaxy Tab A 2016_AAD565538D2C45489287C82AA4A710FF:79b96633b24f673b89c2b7f7d2842ade750c8d237cb66c2950b2834d2f7f986e</ns0:HWDeviceId>
                <ns0:Manufacturer>Samsung</ns0:Manufacturer>
                <ns0:Model>SM-T580</ns0:Model>
                <ns0:ModelVersion>SM-T580</ns0:ModelVersion>
                <ns0:OS>ANDROID</ns0:OS>
              </ns0:X-DeviceInfo>
              <ns0:DeviceID>MOB0032</ns0:DeviceID>
              <ns0:DeviceType>BTATabletV5</ns0:DeviceType>
              <ns0:BEPDeviceTypeExternalID>tabletFamily</ns0:BEPDeviceTypeExternalID>
              <ns0:DeviceName>MOB0032</ns0:DeviceName>
              <ns0:DeviceMDP>BTATabletV5AndroidV5</ns0:DeviceMDP>
            </ns0:Device>
         </ns0:RegisteredTo>
    */
    #endregion
    internal class RegisteredTo2Parser : ParserBase<XElement, T_RegisteredTo2>
    {
        #region Fields
        /// <summary>
        /// Parser that builds the T_RegisteredDevice2 for the Device child.
        /// </summary>
        private readonly IParser<XElement, T_RegisteredDevice2> _RegisteredDeviceParser;
        #endregion
        #region Public Constructors
        public RegisteredTo2Parser(IParser<XElement, T_RegisteredDevice2> registeredDeviceParser)
        {
            _RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException(nameof(registeredDeviceParser));
        }
        #endregion
        #region Protected Methods
        protected override T_RegisteredTo2 Parse(XElement element)
        {
            T_RegisteredTo2 output = null;

            if (element != null)
            {
                output = new T_RegisteredTo2();

                foreach (var elem in element.Elements())
                {
                    // Full-name matching; if the element holds several Device children, the last
                    // one parsed is kept.
                    switch (elem.Name.ToString())
                    {
                        case "AccountID":
                            // The raw text is passed to T_ID unchanged, so "1286465" becomes new
                            // T_ID("1286465").
                            output.AccountId = new T_ID(elem.Value);
                            break;
                        case "AccountNo":
                            // AccountNo stays a string, so leading zeros or letters are kept as
                            // sent.
                            output.AccountNumber = elem.Value;
                            break;
                        case "Device":
                            // Only this child is passed on, so the device parser never sees the
                            // account fields.
                            output.Device = _RegisteredDeviceParser.Parse(elem);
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
