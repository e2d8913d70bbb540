/*
 * Fills a RatingsList from the direct Rating children of an element, each parsed in document order
 * by the injected rating information parser. Null input gives null, and an element without Rating
 * children gives an empty list.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class RatingsListParser : ParserBase<XElement, RatingsList>
    {
        private readonly IParser<XElement, T_RatingInformation> _RatingInformationParser;
        
        public RatingsListParser(IParser<XElement, T_RatingInformation> ratingInformationParser)
        {
            _RatingInformationParser = ratingInformationParser ?? throw new ArgumentNullException(nameof(ratingInformationParser));
        }

        protected override RatingsList Parse(XElement element)
        {
            RatingsList ratingsList = null;
            if (element != null)
            {
                ratingsList = new RatingsList();
                ratingsList.AddRange(element.Elements("Rating").Select(e => _RatingInformationParser.Parse(e)).ToList());
            }
            return ratingsList;
        }

    }
}
