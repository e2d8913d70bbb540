/*
 * Collects every direct DRMClientCapability child of the element into a T_DrmClientCapabilityList,
 * delegating each child to the injected item parser and keeping document order. A null element
 * yields null, and an element without such children yields an empty list. Attributes are not read.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class DrmClientCapabilityListParser : ParserBase<XElement, T_DrmClientCapabilityList>
    {
        public DrmClientCapabilityListParser(IParser<XElement, T_DrmClientCapability> drmClientCapabilityParser)
        {
            // Fails fast with ArgumentNullException, so a missing item parser is caught at
            // construction instead of inside Parse.
            _DrmClientCapabilityParser = drmClientCapabilityParser ?? throw new ArgumentNullException(nameof(drmClientCapabilityParser));
        }

        private readonly IParser<XElement, T_DrmClientCapability> _DrmClientCapabilityParser;

        protected override T_DrmClientCapabilityList Parse(XElement element)
        {
            T_DrmClientCapabilityList output = null;

            if (element != null)
            {
                // The name is case-sensitive and carries no namespace, so DrmClientCapability or
                // namespaced children are not collected.
                output = new T_DrmClientCapabilityList(element.Elements("DRMClientCapability")
                                                                .Select(e => _DrmClientCapabilityParser.Parse(e))
                                                             .ToList());

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "DRMClientCapability": break;  // Skip it because it's already parsed before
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
