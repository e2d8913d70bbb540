/*
 * Produces a T_RegisteredDeviceList2 from a DeviceList element by running the injected
 * T_RegisteredDevice2 parser on each Device child, in document order. It is the list counterpart
 * of RegisteredDevice2Parser and differs from RegisteredDeviceListParser only in the item and list
 * types it builds. The element passed in must be the one whose direct children are the Device
 * entries, because Elements looks only one level down. With the nested DeviceList in the sample,
 * the inner list would have to be passed. A null element yields null.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    #region Input format
    /*
    <ns0:DeviceList>
        <?xml version="1.0" encoding="utf-8"?>
        <ns0:DeviceList
          xmlns:ns0="urn:bellelin:schemas:bta:deviceregistration:2:response:1.7.8">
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
          <ns0:Device>
            <ns0:X-DeviceInfo>
              <ns0:FriendlyName>MOB0009</ns0:FriendlyName>
              <ns0:HWDeviceId>e69b4fc3-2a54-4cb6-8389-01ef7ffa1e03_AAD565538D2C45489287C82AA4A710FF:8e4b72df65f2683216d8e8efa492152bafda9e8c903dcca92da9586f684f9fa9</ns0:HWDeviceId>
              <ns0:Manufacturer>Google Inc.</ns0:Manufacturer>
              <ns0:Model>Nexus 7</ns0:Model>
              <ns0:ModelVersion>Nexus 7</ns0:ModelVersion>
              <ns0:OS>ANDROID</ns0:OS>
            </ns0:X-DeviceInfo>
            <ns0:DeviceID>MOB0009</ns0:DeviceID>
            <ns0:DeviceType>BTATabletV5</ns0:DeviceType>
            <ns0:BEPDeviceTypeExternalID>tabletFamily</ns0:BEPDeviceTypeExternalID>
            <ns0:DeviceName>MOB0009</ns0:DeviceName>
            <ns0:DeviceMDP>BTATabletV5AndroidV5</ns0:DeviceMDP>
          </ns0:Device>
        </ns0:DeviceList>
    </ns0:DeviceList>
    */
    #endregion
    internal class RegisteredDeviceList2Parser : ParserBase<XElement, T_RegisteredDeviceList2>
    {
        #region Fields
        /// <summary>
        /// Item parser for each Device child, set at construction.
        /// </summary>
        private readonly IParser<XElement, T_RegisteredDevice2> _RegisteredDeviceParser;
        #endregion
        #region Public Constructors
        public RegisteredDeviceList2Parser(IParser<XElement, T_RegisteredDevice2> registeredDeviceParser)
        {
            // Null is rejected here so the Select below never calls through a null reference.
            _RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException(nameof(registeredDeviceParser));
        }
        #endregion
        #region Protected Methods
        protected override T_RegisteredDeviceList2 Parse(XElement element)
        {
            T_RegisteredDeviceList2 output = null;

            if (element != null)
            {
                // Elements("Device") matches un-namespaced direct children only, and with no
                // matches the list is empty, not null. ToList evaluates every item immediately, so
                // an exception thrown by the item parser for any device aborts the whole list.
                output = new T_RegisteredDeviceList2(element.Elements("Device").Select(e => _RegisteredDeviceParser.Parse(e)).ToList());

                foreach (var elem in element.Elements())
                {
                    switch (elem.Name.ToString())
                    {
                        case "Device":
                            // Already Processed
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
            // Null only when the element was null; otherwise a list, possibly empty.
            return output;
        }
        #endregion
    }
}
