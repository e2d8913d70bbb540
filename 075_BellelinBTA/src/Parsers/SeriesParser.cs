/*
 * Builds a T_Series from a series element. The Episodes child, if present, goes to the injected
 * episodes parser, and the id and userSeriesId attributes are wrapped in their identifier types. A
 * null element yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class SeriesParser : ParserBase<XElement, T_Series>
    {
        private readonly IParser<XElement, T_Episodes> _EpisodesParser;

        public SeriesParser(IParser<XElement, T_Episodes> episodesParser)
        {
            _EpisodesParser = episodesParser ?? throw new ArgumentNullException(nameof(episodesParser));
        }

        protected override T_Series Parse(XElement element)
        {
            T_Series result = null;

            if (element != null)
            {
                result = new T_Series();

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "Episodes":
                            // Receives the Episodes element itself; if there are several Episodes
                            // children, only the result for the last one is kept.
                            result.Episodes = _EpisodesParser.Parse(childElement);
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "id":
                            // The identifiers are wrapped the same way as in SeriesMetaDataParser,
                            // but this parser reads no UID attribute.
                            result.Id = new T_SystemSeriesID(attribute.Value);
                            break;
                        case "userSeriesId":
                            result.UserSeriesId = new T_UserSeriesID(attribute.Value);
                            break;

                        default:
                            break;
                    }
                }

            }

            return result;
        }
    }
}
