/*
 * Builds a T_MovieList from the direct Movie children of an element, parsed in document order. It
 * also reads two count attributes from that same element.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MovieListParser : ParserBase<XElement, T_MovieList>
    {
        private readonly IParser<XElement, T_Movie> _MovieParser;

        public MovieListParser(IParser<XElement, T_Movie> movieParser)
        {
            _MovieParser = movieParser ?? throw new ArgumentNullException(nameof(movieParser));
        }

        protected override T_MovieList Parse(XElement element)
        {
            T_MovieList result = null;
            if (element != null)
            {
                // ToList runs the movie parser on every Movie child right here, so one failing
                // movie throws before any attributes are read.
                result = new T_MovieList(element.Elements("Movie").Select(e => _MovieParser.Parse(e)).ToList());

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "itemsFilteredByParentalControl":
                            // Both counts are parsed with int.Parse and stored as given; they are
                            // not compared with the number of parsed movies. An absent attribute
                            // leaves its property at the default.
                            result.TotalItemsFilteredBy = int.Parse(attribute.Value);
                            break;
                        case "totalMovies":
                            result.TotalMovies = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
