/*
 * Builds a T_SwimlaneList from the direct Swimlane children of an element, each mapped by the
 * injected swimlane parser, in document order. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class SwimlaneListParser : ParserBase<XElement, T_SwimlaneList>
    {
        private readonly IParser<XElement, T_SwimlaneDef> _SwimlaneDefParser;

        public SwimlaneListParser(IParser<XElement, T_SwimlaneDef> swimlaneDefParser)
        {
            // A missing swimlane parser fails here, at construction.
            _SwimlaneDefParser = swimlaneDefParser ?? throw new ArgumentNullException(nameof(swimlaneDefParser));
        }

        protected override T_SwimlaneList Parse(XElement element)
        {
            T_SwimlaneList parsed = null;
            if (element != null)
            {
                // Only unqualified Swimlane names match. No such children yields an empty list
                // rather than null.
                parsed = new T_SwimlaneList(element.Elements("Swimlane").Select(e => _SwimlaneDefParser.Parse(e)).ToList());
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Swimlane":
                            // Swimlane children were consumed above; others are ignored.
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
