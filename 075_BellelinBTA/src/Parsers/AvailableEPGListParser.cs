/*
 * Builds a T_AvailableEPGList by passing each direct AvailableEPG child to the injected item
 * parser and adding the results in document order. The constructor refuses a null item parser, so
 * Parse never checks it.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class AvailableEPGListParser : ParserBase<XElement, T_AvailableEPGList>
    {
        private readonly IParser<XElement, T_AvailableEPG> _AvailableEPGParser;

        public AvailableEPGListParser(IParser<XElement, T_AvailableEPG> availableEPGParser)
        {
            _AvailableEPGParser = availableEPGParser ?? throw new ArgumentNullException("availableEPGParser");
        }

        protected override T_AvailableEPGList Parse(XElement element)
        {
            T_AvailableEPGList value = null;

            if (element != null)
            {
                value = new T_AvailableEPGList();
                // An element with no AvailableEPG children gives an empty list rather than null.
                // Children with any other name, and every attribute, leave the list unchanged.
                value.AddRange(element.Elements("AvailableEPG").Select(e => _AvailableEPGParser.Parse(e)));

                foreach (XElement subElement in element.Elements())
                {
                    string elementName = subElement.Name.ToString();

                    switch (elementName)
                    {
                        case "AvailableEPG":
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
