/*
 * Collects the full EPG availability entries under a container: each direct AvailableEPG child is
 * parsed by the injected parser and appended in document order. No attribute of the container is
 * read, and a null element returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AvailableEPGListParser : BTAParserBase, IParser<XElement, T_AvailableEPGList>
    {
        /// <summary>
        /// Never null after construction, because the constructor throws ArgumentNullException
        /// otherwise.
        /// </summary>
        private IParser<XElement, T_AvailableEPG> _AvailableEPGParser;

        public AvailableEPGListParser(IParser<XElement, T_AvailableEPG> availableEPGParser)
        {
            _AvailableEPGParser = availableEPGParser ?? throw new ArgumentNullException(nameof(availableEPGParser));
        }

        public T_AvailableEPGList Parse(XElement element)
        {
            T_AvailableEPGList availableEPGList = null;

            if (element != null)
            {
                availableEPGList = new T_AvailableEPGList();

                // Select keeps document order, so entries appear in the list in the same order as
                // in the XML; a container with no such children gives an empty list.
                availableEPGList.AddRange(element.Elements("AvailableEPG").Select(e => _AvailableEPGParser.Parse(e)));

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // Candidate for skip if the main reference is ok
                        case "AvailableEPG":
                            break;

                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }

            return availableEPGList;
        }
    }
}
