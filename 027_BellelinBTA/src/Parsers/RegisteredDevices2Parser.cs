/*
 * Builds a T_RegisteredDeviceList2 from XML: Parse takes the children of element named by filter,
 * then every Device child of those, and hands each Device to the injected per-device parser. The
 * devices are collected in document order. A child that has no Device elements adds nothing.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class RegisteredDevices2Parser : BTAParserBase, IStringFilteringParser<XElement, T_RegisteredDeviceList2>
    {
        /// <summary>
        /// Set once by the constructor, which rejects null, so Parse can call it unconditionally.
        /// </summary>
        private IParser<XElement, T_RegisteredDevice2> _RegisteredDeviceParser;

        public RegisteredDevices2Parser(IParser<XElement, T_RegisteredDevice2> registeredDeviceParser)
        {
            _RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException(nameof(registeredDeviceParser));
        }

        public T_RegisteredDeviceList2 Parse(XElement element, string filter)
        {
            // The nested query expressions reduce to element.Elements(filter). For example, filter
            // "X" with two X children holding three and two Device elements gives five devices.
            // element must not be null.
            var regFromDeviceElements = from regFromDeviceElement in 
                                            from specificXElement in 
                                                (from el in element.Elements(filter) select el)
                                            select specificXElement 
                                        select regFromDeviceElement;
            // This query is lazy, so the device parser is only invoked when ToList runs below.
            var deviceList = from deviceElement in regFromDeviceElements.Elements("Device")
                             select _RegisteredDeviceParser.Parse(deviceElement);

            var result = new T_RegisteredDeviceList2();
            result.AddRange(deviceList.ToList());
            return result;
        }
    }
}
