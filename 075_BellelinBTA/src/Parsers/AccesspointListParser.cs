/*
 * Builds a T_AccesspointList from an element by passing each direct Accesspoint child to the
 * injected parser, keeping document order. A null element yields null.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class AccesspointListParser : ParserBase<XElement, T_AccesspointList>
    {
        private readonly IParser<XElement, T_Accesspoint> _AccesspointParser;

        public AccesspointListParser(IParser<XElement, T_Accesspoint> accesspointParser)
        {
            // Null is rejected here, so Parse can use the field without a check.
            _AccesspointParser = accesspointParser ?? throw new ArgumentNullException(nameof(accesspointParser));
        }

        protected override T_AccesspointList Parse(XElement element)
        {
            T_AccesspointList parsed = null;
            if (element != null)
            {
                // Only direct children whose name has no XML namespace are matched. With zero
                // matches the list object is still created, only empty.
                parsed = new T_AccesspointList(element.Elements("Accesspoint").Select(e => _AccesspointParser.Parse(e)).ToList());
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Accesspoint":
                            // Accesspoint children were consumed above; any other child falls
                            // through the switch and is ignored.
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
