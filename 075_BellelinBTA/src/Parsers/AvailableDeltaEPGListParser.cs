/*
 * Builds a T_AvailableDeltaEPGList from a list element by handing each AvailableDeltaEPG child to
 * the injected item parser and appending the results in document order. The item parser comes
 * through the constructor, which rejects null, so Parse can call it without checks. Other children
 * and attributes set nothing on the list.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class AvailableDeltaEPGListParser : ParserBase<XElement, T_AvailableDeltaEPGList>
    {
        private readonly IParser<XElement, T_AvailableDeltaEPG> _AvailableDeltaEPGParser;

        public AvailableDeltaEPGListParser(IParser<XElement, T_AvailableDeltaEPG> availableDeltaEPGParser)
        {
            _AvailableDeltaEPGParser = availableDeltaEPGParser ?? throw new ArgumentNullException("availableDeltaEPGParser");
        }

        protected override T_AvailableDeltaEPGList Parse(XElement element)
        {
            T_AvailableDeltaEPGList value = null;

            if (element != null)
            {
                value = new T_AvailableDeltaEPGList();
                // Only direct children whose name is exactly AvailableDeltaEPG with no namespace
                // match, so namespaced children are skipped. An element with no such children
                // yields an empty list, not null.
                value.AddRange(element.Elements("AvailableDeltaEPG").Select(e => _AvailableDeltaEPGParser.Parse(e)));

                foreach (XElement subElement in element.Elements())
                {
                    string elementName = subElement.Name.ToString();

                    switch (elementName)
                    {
                        case "AvailableDeltaEPG":
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }

            return value;
        }
    }
}
