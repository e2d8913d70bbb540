/*
 * Builds a T_RatingsList from an XML element, with one entry per direct PCRating child, each
 * produced by the injected content-rating-list parser. Null input returns null, and an element
 * with no PCRating children gives an empty list.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_RatingsListParser : BTAParserBase, IParser<XElement, T_RatingsList>
    {
        private IParser<XElement, T_ContentRatingList> _ContentRatingListParser;

        public T_RatingsListParser(IParser<XElement, T_ContentRatingList> contentRatingListParser)
        {
            // A null dependency fails here, so Parse can call it without a check.
            _ContentRatingListParser = contentRatingListParser ?? throw new ArgumentNullException(nameof(contentRatingListParser));
        }

        public T_RatingsList Parse(XElement element)
        {
            T_RatingsList iResult = null;
            if (element != null)
            {
                iResult = new T_RatingsList();
                // Results keep document order, and the entry count equals the number of PCRating
                // children: three children give three entries.
                iResult.AddRange(element.Elements("PCRating").Select(e => _ContentRatingListParser.Parse(e)));
                foreach (XElement iElement in element.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "PCRating":
                            break;
                    }
                }
                foreach (XAttribute iAttribute in element.Attributes())
                {
                    var iAttributeName = iAttribute.Name.ToString();
                    switch (iAttributeName)
                    {
                    }
                }
            }
            return iResult;
        }
    }
}
