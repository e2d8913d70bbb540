/*
 * Builds an Airings collection from a container element. Each direct child named Airing is parsed
 * by the injected single-airing parser and added in document order. The container's count
 * attribute is stored as CountByServer, and a null element yields null rather than an empty
 * collection.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AiringsParser : BTAParserBase, IParser<XElement, Airings>
    {
        private IParser<XElement, Airing> _AiringParser;

        public AiringsParser(IParser<XElement, Airing> airingParser)
        {
            _AiringParser = airingParser ?? throw new ArgumentNullException(nameof(airingParser));
        }

        public Airings Parse(XElement element)
        {
            Airings airings = null;

            if (element != null)
            {
                airings = new Airings();

                // Elements("Airing") matches only unqualified Airing children, so a container with
                // none still returns an empty, non-null Airings.
                airings.AddRange(element.Elements("Airing").Select(e => _AiringParser.Parse(e)));

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // Candidate for skip if the main reference is ok                        
                        case "Airing":
                            break;

                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":
                            // CountByServer holds the figure exactly as the server sent it; the
                            // code never compares it with the number of airings added above.
                            airings.CountByServer = int.Parse(attribute.Value);
                            break;

                        default:
                            break;
                    }
                }
            }

            return airings;
        }
    }
}
