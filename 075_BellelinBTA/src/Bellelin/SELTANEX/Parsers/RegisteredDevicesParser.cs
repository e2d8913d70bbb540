/*
 * Builds typed lists from SELTANEX XML by picking child elements by name and passing each one to
 * an injected per-item parser. RegisteredDevicesParser goes two levels deep and collects every
 * Device grandchild under each child that matches the filter name. The two RegisteredTo list
 * parsers map the matching direct children one to one. All three keep document order and do not
 * check the parent for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class RegisteredDevicesParser : SELTANEXParserBase, IStringFilteringParser<XElement, T_RegisteredDeviceList>
    {
        #region Public Methods
        public RegisteredDevicesParser(IParser<XElement, T_RegisteredDevice> registeredDeviceParser)
        {
            // The item parser is required at construction, so Parse calls it without a check.
            _RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException(nameof(registeredDeviceParser));
        }

        public T_RegisteredDeviceList Parse(XElement element, string filter)
        {
            // Example: a parent with two filter-named children, holding two and one Device
            // elements, gives three devices in document order; Device elements anywhere else are
            // not reached.
            var list = from x in element.Elements(filter)
                       select x into el
                       from z in el.Elements("Device")
                       select _RegisteredDeviceParser.Parse(z);

            var stuff = new T_RegisteredDeviceList();
            // ToList runs the deferred query once here, so the item parser is called exactly once
            // per Device.
            stuff.AddRange(list.ToList());

            return stuff;
        }
        #endregion

        private IParser<XElement, T_RegisteredDevice> _RegisteredDeviceParser;
    }

    public class RegisteredTo2ListParser : SELTANEXParserBase, IStringFilteringParser<XElement, T_RegisteredTo2[]>
    {
        #region Public Methods
        public RegisteredTo2ListParser(IParser<XElement, T_RegisteredTo2> registeredToParser)
        {
            _RegisteredToParser = registeredToParser ?? throw new ArgumentNullException(nameof(registeredToParser));
        }

        public T_RegisteredTo2[] Parse(XElement parent, string elementName)
        {
            // Only direct children are matched, and no matches give an empty array.
            var query = from e in parent.Elements(elementName) select _RegisteredToParser.Parse(e);
            return query.ToArray();
        }
        #endregion

        private IParser<XElement, T_RegisteredTo2> _RegisteredToParser;
    }

    public class RegisteredToListParser : SELTANEXParserBase, IStringFilteringParser<XElement, T_RegisteredTo[]>
    {
        #region Public Methods
        public RegisteredToListParser(IParser<XElement, T_RegisteredTo> registeredToParser)
        {
            _RegisteredToParser = registeredToParser ?? throw new ArgumentNullException(nameof(registeredToParser));
        }

        public T_RegisteredTo[] Parse(XElement parent, string elementName)
        {
            var query = from e in parent.Elements(elementName) select _RegisteredToParser.Parse(e);
            return query.ToArray();
        }
        #endregion

        private IParser<XElement, T_RegisteredTo> _RegisteredToParser;
    }
}
