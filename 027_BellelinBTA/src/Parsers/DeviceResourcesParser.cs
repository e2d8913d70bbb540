/*
 * Collects DeviceResource elements found one level below every child of the given element whose
 * name equals the caller-supplied elementName, and parses each through the injected item parser.
 * Unlike the sibling list parsers, the result is never null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DeviceResourcesParser : BTAParserBase, IStringFilteringParser<XElement, Bellelin.BTA.Model.T_DeviceResources>
    {
        private IParser<XElement, Bellelin.BTA.Model.T_DeviceResource> _DeviceResourceParser;

        public DeviceResourcesParser(IParser<XElement, Bellelin.BTA.Model.T_DeviceResource> deviceResourceParser)
        {
            _DeviceResourceParser = deviceResourceParser ?? throw new System.ArgumentNullException("deviceResourceParser");
        }

        public Bellelin.BTA.Model.T_DeviceResources Parse(System.Xml.Linq.XElement element, string elementName)
        {
            
            // For example, with elementName "Devices", two Devices children holding 2 and 1
            // DeviceResource entries give three items in document order. A null element throws
            // here because Elements is called on it.
            IEnumerable<Model.T_DeviceResource> items = from el
                        in (from p
                            in element.Elements(elementName)
                            select p).Elements("DeviceResource")
                            select _DeviceResourceParser.Parse(el);
            
            Bellelin.BTA.Model.T_DeviceResources resultsSL = new Bellelin.BTA.Model.T_DeviceResources();
            resultsSL.AddRange(items?.ToList());
            return resultsSL;      
        }
    }
}
