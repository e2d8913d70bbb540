/*
 * Splits one device-info element into a device part and a web part by running both injected
 * sequence parsers over the same element. The result is non-null whenever the element is, though
 * either part may be null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class XDeviceInfoParser : BTAParserBase, IParser<XElement, T_XDeviceInfo>
    {
        private IParser<XElement, G_XDeviceInfoSequence> _G_XDeviceInfoSequenceParser;
        private IParser<XElement, G_XWebBasedInfoSequence> _G_XWebBasedInfoSequenceParser;

        public XDeviceInfoParser(IParser<XElement, G_XDeviceInfoSequence> g_XDeviceInfoSequenceParser, IParser<XElement, G_XWebBasedInfoSequence> g_XWebBasedInfoSequenceParser)
        {
            _G_XDeviceInfoSequenceParser = g_XDeviceInfoSequenceParser ?? throw new ArgumentNullException("g_XDeviceInfoSequenceParser");
            _G_XWebBasedInfoSequenceParser = g_XWebBasedInfoSequenceParser ?? throw new ArgumentNullException("g_XWebBasedInfoSequenceParser");
        }

        public T_XDeviceInfo Parse(XElement element)
        {
            T_XDeviceInfo res = null;
            if (element != null)
            {
                res = new T_XDeviceInfo();
                
                // Both parsers read the same element and pick out different child names. With
                // XDeviceInfoSequenceParser and XWebBasedInfoSequenceParser, each returns null
                // when none of its names is present, so an element holding only UserAgentString
                // gives a null XDeviceInfo and a filled XWebBasedInfo.
                res.XDeviceInfo = _G_XDeviceInfoSequenceParser.Parse(element);
                res.XWebBasedInfo = _G_XWebBasedInfoSequenceParser.Parse(element);
            }
            return res;
        }
    }
}
