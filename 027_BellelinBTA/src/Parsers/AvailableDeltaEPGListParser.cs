/*
 * Gathers the delta EPG entries under a container element: each direct AvailableDeltaEPG child is
 * parsed by the injected parser and added in document order. None of the container's own
 * attributes set anything, and a null element yields null rather than an empty list.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AvailableDeltaEPGListParser : BTAParserBase, IParser<XElement, T_AvailableDeltaEPGList>
    {
        /// <summary>
        /// Passed in through the constructor, which throws ArgumentNullException for null, so every
        /// later Parse can use it directly.
        /// </summary>
        private IParser<XElement, T_AvailableDeltaEPG> _AvailableDeltaEPGParser;

        public AvailableDeltaEPGListParser(IParser<XElement, T_AvailableDeltaEPG> availableDeltaEPGParser)
        {
            _AvailableDeltaEPGParser = availableDeltaEPGParser ?? throw new ArgumentNullException(nameof(availableDeltaEPGParser));
        }

        public T_AvailableDeltaEPGList Parse(XElement element)
        {
            T_AvailableDeltaEPGList availableDeltaEPGList = null;

            if (element != null)
            {
                availableDeltaEPGList = new T_AvailableDeltaEPGList();

                // A container with no matching children still gives a non-null, empty list.
                availableDeltaEPGList.AddRange(element.Elements("AvailableDeltaEPG").Select(e => _AvailableDeltaEPGParser.Parse(e)));

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // Candidate for skip if the main reference is ok
                        case "AvailableDeltaEPG":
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

            return availableDeltaEPGList;
        }
    }
}
