/*
 * Reads one content rating element into T_ContentRating. Rating and ItemURL are kept as text,
 * RatingRanking is read as an integer, and RatingDisplayNames becomes a list built by the injected
 * display-name parser. Attributes are not used, and a null element returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ContentRatingParser : BTAParserBase, IParser<XElement, T_ContentRating>
    {
        private IParser<XElement, RatingDisplayName> _RatingDisplayNameParser;

        public ContentRatingParser(IParser<XElement, RatingDisplayName> ratingDisplayNameParser)
        {
            if (ratingDisplayNameParser == null) throw new ArgumentNullException("ratingDisplayNameParser");

            _RatingDisplayNameParser = ratingDisplayNameParser;
        }

        public T_ContentRating Parse(XElement element)
        {
            T_ContentRating t_ContentRating = null;
            if (element != null)
            {
                t_ContentRating = new T_ContentRating();
                foreach (XElement current in element.Elements())
                {
                    switch (current.Name.ToString())
                    {
                        case "Rating":
                            t_ContentRating.Rating = current.Value;
                            break;
                        case "ItemURL":
                            t_ContentRating.ItemUrl = current.Value;
                            break;
                        case "RatingDisplayNames":
                            // Each RatingDisplayNames element replaces the list with a new one
                            // holding its RatingDisplayName children in order. An empty wrapper
                            // gives an empty list, and if there are two wrappers only the last
                            // survives.
                            t_ContentRating.RatingDisplayNames = new List<RatingDisplayName>(from e in current.Elements("RatingDisplayName")
                                                                                             select _RatingDisplayNameParser.Parse(e));
                            break;
                        case "RatingRanking":
                            // int.Parse here uses the current culture and throws on an empty or
                            // non-numeric ranking, aborting the whole parse.
                            t_ContentRating.RatingRanking = int.Parse(current.Value);
                            break;
                    }
                }
                foreach (XAttribute current2 in element.Attributes())
                {
                    switch (current2.Name.ToString())
                    {
                    }
                }
            }
            return t_ContentRating;
        }
    }
}
