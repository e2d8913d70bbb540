/*
 * Collects the direct Device children of an element into a T_RegisteredDeviceList, each parsed by
 * the injected T_RegisteredDevice parser, keeping document order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RegisteredDeviceListParser : BTAParserBase, IParser<XElement, T_RegisteredDeviceList>
    {
        #region Private members

        IParser<XElement, T_RegisteredDevice> _RegisteredDeviceParser;
        #endregion

        public RegisteredDeviceListParser(IParser<XElement, T_RegisteredDevice> registeredDeviceParser)
        {
            _RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException("registeredDeviceParser");
        }

        #region Methods from IParser interface

        public T_RegisteredDeviceList Parse(XElement element)
        {
            T_RegisteredDeviceList deviceList = null;

            if (element != null)
            {
                deviceList = new T_RegisteredDeviceList();

                // Other children are ignored. An element with no Device child gives an empty list,
                // while a null element gives null.
                deviceList.AddRange(element.Elements("Device").Select(el => _RegisteredDeviceParser.Parse(el)));
            }

            return deviceList;
        }
        #endregion
    }
}
