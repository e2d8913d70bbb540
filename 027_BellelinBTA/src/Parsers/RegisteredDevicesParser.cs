/*
 * Builds a T_RegisteredDeviceList from XML. Parse takes the children of element named by filter
 * and every Device element beneath them. It passes each Device to the injected T_RegisteredDevice
 * parser and adds the results in document order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RegisteredDevicesParser : BTAParserBase , IStringFilteringParser<XElement, T_RegisteredDeviceList>

    {
        private IParser<XElement, T_RegisteredDevice> _RegisteredDeviceParser;
        public RegisteredDevicesParser(IParser<XElement, T_RegisteredDevice> registeredDeviceParser)
        {
            _RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException(nameof(registeredDeviceParser));
        }
        public T_RegisteredDeviceList Parse(XElement element , string filter)
        {
            // Equivalent to element.Elements(filter); element must not be null.
            var RegFromDeviceElements = from RegFromDeviceElement in from SpecificXElement in (from el in element.Elements(filter) select el) select SpecificXElement select RegFromDeviceElement;
            // Deferred until ToList, so per-device parse failures surface inside AddRange.
            var DeviceList = from DeviceElement in RegFromDeviceElements.Elements("Device") select _RegisteredDeviceParser.Parse(DeviceElement);
            var result = new T_RegisteredDeviceList();
            result.AddRange(DeviceList.ToList());
            return result;
        }
    }
}
