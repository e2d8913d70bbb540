/*
 * Builds a T_Series from a series element. The Episodes child is passed to the injected episodes
 * parser, and the id and userSeriesId attributes are parsed as integers. Any other child or
 * attribute is ignored, and a null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SeriesParser : BTAParserBase, IParser<XElement, T_Series>
    {
        private IParser<XElement, T_Episodes> _EpisodesParser;

        public SeriesParser(IParser<XElement, T_Episodes> episodesParser)
        {
            // Construction fails at once when no episodes parser is supplied, so Parse can call it
            // unchecked.
            _EpisodesParser = episodesParser ?? throw new ArgumentNullException("episodesParser");
        }
        public T_Series Parse(XElement element)
        {
            T_Series result = null;

            if (element != null)
            {
                result = new T_Series();
                // If Episodes occurs more than once, only the last parsed result is kept.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Episodes":
                            {
                                result.Episodes = _EpisodesParser.Parse(el);
                            }
                            break;
                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "id":
                            {
                                // Int32.Parse throws on non-numeric or out-of-range text, which
                                // aborts the whole series.
                                result.Id = Int32.Parse(attr.Value);
                            }
                            break;

                        case "userSeriesId":
                            {
                                result.UserSeriesId = Int32.Parse(attr.Value);
                            }
                            break;
                    }
                }
            }


            return result;
        }
    }
}
