/*
 * Builds a T_SwimlaneRefs from the direct apSwimlane children of an element, each read by the
 * injected reference parser, in document order. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class SwimlaneRefsParser : ParserBase<XElement, T_SwimlaneRefs>
    {
        private readonly IParser<XElement, T_SwimlaneRef> _SwimlaneRefParser;

        public SwimlaneRefsParser(IParser<XElement, T_SwimlaneRef> swimlaneRefParser)
        {
            // Null is rejected at construction, so Parse never needs to check the field.
            _SwimlaneRefParser = swimlaneRefParser ?? throw new ArgumentNullException(nameof(swimlaneRefParser));
        }

        protected override T_SwimlaneRefs Parse(XElement element)
        {
            T_SwimlaneRefs parsed = null;
            if (element != null)
            {
                // The child name matched is apSwimlane, not Swimlane. Zero matches still give an
                // empty collection.
                parsed = new T_SwimlaneRefs(element.Elements("apSwimlane").Select(e => _SwimlaneRefParser.Parse(e)).ToList());
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "apSwimlane":
                            // Skips the children read above; others are ignored.
                            continue;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }
            return parsed;
        }
    }
}
