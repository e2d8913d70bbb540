/*
 * Builds an ExtendedRatingsList from an XML element by passing each direct Rating child to the
 * injected T_RatingInformation parser and appending the results in document order. A null element
 * gives null, and an element with no Rating children gives an empty list. Attributes and children
 * with other names do not change the result.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class ExtendedRatingsListParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.ExtendedRatingsList>
    {
        private IParser<XElement, T_RatingInformation> _RatingInformationParser;





        public ExtendedRatingsListParser(IParser<XElement, Bellelin.BTA.Model.T_RatingInformation> ratingInformationParser)
        {
            // The dependency is checked once here, so Parse can call it without a null test.
            _RatingInformationParser = ratingInformationParser ?? throw new ArgumentNullException(nameof(ratingInformationParser));
        }

        public ExtendedRatingsList Parse(XElement element)
        {
            Bellelin.BTA.Model.ExtendedRatingsList extendedRatingsList = null;
            if (element != null)
            {
                extendedRatingsList = new ExtendedRatingsList();

                // Only direct children named exactly Rating, with no namespace, are selected. Each
                // is parsed once as AddRange enumerates the query, so three Rating children give
                // three entries in source order.
                extendedRatingsList.AddRange(element.Elements("Rating").Select(e => _RatingInformationParser.Parse(e)));

                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "Rating":
                            break;
                    }

                }

                foreach (var item in element.Attributes())
                {

                    string attrName = item.Name.ToString();

                }

            }
            return extendedRatingsList;
        }
    }
}
