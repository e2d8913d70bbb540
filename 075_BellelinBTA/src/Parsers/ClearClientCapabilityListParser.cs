/*
 * Turns an XML element into a T_ClearClientCapabilityList by handing every direct
 * ClearClientCapability child, in document order, to the injected item parser and wrapping the
 * results. A null element yields null, and an element with no such children yields an empty list.
 * No attributes are read.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ClearClientCapabilityListParser : ParserBase<XElement, T_ClearClientCapabilityList>
    {
        public ClearClientCapabilityListParser(IParser<XElement, T_ClearClientCapability> ClearClientCapabilityParser)
        {
            // The item parser is required up front so Parse never has to check it; passing null
            // fails at construction with ArgumentNullException.
            _ClearClientCapabilityParser = ClearClientCapabilityParser ?? throw new ArgumentNullException(nameof(ClearClientCapabilityParser));
        }

        private readonly IParser<XElement, T_ClearClientCapability> _ClearClientCapabilityParser;

        protected override T_ClearClientCapabilityList Parse(XElement element)
        {
            T_ClearClientCapabilityList output = null;

            if (element != null)
            {
                // Matching uses a name with no namespace, so ClearClientCapability children in an
                // XML namespace are not collected.
                output = new T_ClearClientCapabilityList(element.Elements("ClearClientCapability")
                                                                .Select(e => _ClearClientCapabilityParser.Parse(e))
                                                                .ToList());

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "ClearClientCapability": break;    // skip it because it's already parsed before
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    { }
                }
            }

            return output;
        }
    }
}
