/*
 * Builds the collection of average ratings from a container: each direct Rating child is parsed by
 * the injected T_AverageRating parser and appended in document order, and the count attribute is
 * stored as CountByServer. Null input gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AverageRatingsParser : BTAParserBase, IParser<XElement, T_AverageRatings>
    {
        private IParser<XElement, T_AverageRating> _AverageRatingParser;

        public AverageRatingsParser(IParser<XElement, T_AverageRating> averageRatingParser)
        {
            _AverageRatingParser = averageRatingParser ?? throw new ArgumentNullException(nameof(averageRatingParser));
        }

        public T_AverageRatings Parse(XElement element)
        {
            T_AverageRatings averageRatings = null;

            if (element != null)
            {
                averageRatings = new T_AverageRatings();

                // The child elements are named Rating, not AverageRating; only that exact
                // unqualified name is picked up, and a container with none gives an empty
                // collection.
                averageRatings.AddRange(element.Elements("Rating").Select(e => _AverageRatingParser.Parse(e)));

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // Candidate for skip if the main reference is ok                        
                        case "Rating":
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
                            // Stored as the server reported it, separately from the ratings
                            // actually added; non-numeric text makes int.Parse throw.
                            averageRatings.CountByServer = int.Parse(attribute.Value);
                            break;

                        default:
                            break;
                    }
                }
            }

            return averageRatings;
        }
    }
}
