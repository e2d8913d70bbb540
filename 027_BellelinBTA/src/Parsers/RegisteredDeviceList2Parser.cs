/*
 * Builds a T_RegisteredDeviceList2 from the Device children of an element, parsing each with the
 * injected device parser and adding them in document order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RegisteredDeviceList2Parser : BTAParserBase, IParser<XElement, T_RegisteredDeviceList2>
    {
        #region Private members

        IParser<XElement, T_RegisteredDevice2> _RegisteredDeviceParser;
        #endregion

        public RegisteredDeviceList2Parser(IParser<XElement, T_RegisteredDevice2> registeredDeviceParser)
        {
            _RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException("registeredDeviceParser");
        }

        #region Methods from IParser interface

        public T_RegisteredDeviceList2 Parse(XElement element)
        {
            T_RegisteredDeviceList2 deviceList = null;

            if (element != null)
            {
                deviceList = new T_RegisteredDeviceList2();

                // Only direct children named exactly Device are taken. With none the list is
                // empty, while a null element returns null instead.
                deviceList.AddRange(element.Elements("Device").Select(el => _RegisteredDeviceParser.Parse(el)));
            }

            return deviceList;
        }
        #endregion
    }
}
