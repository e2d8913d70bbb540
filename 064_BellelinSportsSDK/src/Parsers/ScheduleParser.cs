/*
 * Builds a Schedule from a schedule element: the LinkedPack child is handed to the injected Pack
 * parser, Delay becomes an integer, ShowTime becomes a DateTime, and HomeOrVisitorOrNULL is kept
 * as text. A null element gives null. Other children and all attributes are ignored, and a
 * repeated child overwrites the earlier one.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class ScheduleParser : BaseParser, IParser<XElement, Schedule>
    {
        private readonly IParser<XElement, Pack> _PackParser;

        public ScheduleParser(IParser<XElement, Pack> packParser)
        {
            if (packParser == null)
                throw new ArgumentNullException(nameof(packParser));

            _PackParser = packParser;
        }

        protected virtual IParser<XElement, Pack> PackParser
        {
           get { return _PackParser;}
        }


        public Schedule Parse(XElement input)
        {
              Schedule result = null;

             if (input != null)
            {
                result = new Schedule();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        case "LinkedPack":
                            result.LinkedPack = this._PackParser.Parse(elem);
                            break;
                        // The text is stored as is; an empty element gives an empty string rather
                        // than null.
                        case "HomeOrVisitorOrNULL":
                            result.HomeOrVisitorOrNull = elem.Value;
                            break;
                        case "Delay":
                            result.Delay = Int32.Parse(elem.Value);
                            break;
                        // DateTime.Parse reads with the current culture, so year-first ISO 8601
                        // text parses the same under any culture, while the day and month order of
                        // slash-separated text follows the culture; empty text throws
                        // FormatException.
                        case "ShowTime":
                            result.ShowTime = DateTime.Parse(elem.Value);
                            break;

                        default:
                            // Continue
                            break;
                    }
                }

                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.LocalName)
                    {
                        default:
                            // Continue
                            break;
                    }
                }
            }

            return result;

        }
    }
}
