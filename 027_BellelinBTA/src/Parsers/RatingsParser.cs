/*
 * Builds a T_Ratings list from an XML element by adding one T_Rating for each direct Rating child
 * through the injected rating parser. It also reads the totalRatings and count attributes as
 * integers. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RatingsParser : BTAParserBase, IParser<XElement, T_Ratings>
    {
        public RatingsParser(IParser<XElement, T_Rating> ratingParser)
        {
            this._RatingParser = ratingParser ?? throw new ArgumentNullException(nameof(ratingParser));
        }

        private IParser<XElement, T_Rating> _RatingParser;

        public T_Ratings Parse(XElement element)
        {
            T_Ratings ret = null;

            if (element != null)
            {
                ret = new T_Ratings();
                // Rating children are added in document order, and an element without any gives an
                // empty list.
                ret.AddRange(
                    from e in element.Elements("Rating")
                    select this._RatingParser.Parse(e));

                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                        case "Rating":
                            break;
                    }

                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                        case "totalRatings":
                            // int.Parse throws if either attribute is not a whole number within
                            // the int range, so the whole list is lost. Absent attributes leave
                            // their properties unset.
                            ret.TotalRatings = int.Parse(at.Value);
                            break;

                        case "count":
                            ret.CountByServer = int.Parse(at.Value);
                            break;
                    }
            }

            return ret;
        }
    }
}
