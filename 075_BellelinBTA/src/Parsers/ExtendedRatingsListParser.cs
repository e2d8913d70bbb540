using System;

using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Parser is used to parse BTA Sevice - GetMovieDetail function response.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Parsers.ParserBase{System.Xml.Linq.XElement, Bellelin.BTA.Model.ExtendedRatingsList}" />
    internal class ExtendedRatingsListParser : ParserBase<XElement, ExtendedRatingsList>
    {
        /// <summary>
        /// Parses each single Rating child; this parser only collects the results into a list.
        /// </summary>
        private readonly IParser<XElement, T_RatingInformation> _RatingInformationParser;

        public ExtendedRatingsListParser(IParser<XElement, T_RatingInformation> ratingInformationParser)
        {
            // Checked up front, so Parse never has to test for a missing rating parser.
            _RatingInformationParser = ratingInformationParser ?? throw new ArgumentNullException(nameof(ratingInformationParser));
        }

        /// <summary>
        /// Parses the specified data.
        /// It will parse the following value from BTA response into the Object and return:
        /// Multiple [ Rating : T_RatingInformation ] -> RatingList
        /// </summary>
        /// <param name="element">The element to parse.</param>
        protected override ExtendedRatingsList Parse(XElement element)
        {
            ExtendedRatingsList result = default(ExtendedRatingsList);

            // A null element gives the default value. An element without Rating children gives an
            // empty list instead.
            if (null != element)
            {
                // Only direct children named exactly "Rating" are used. ToList runs the rating
                // parser for every entry now, so a failing entry throws here and not later.
                result = new ExtendedRatingsList(element.Elements("Rating")
                    .Select(e => _RatingInformationParser.Parse(e)).ToList());
            }
            return result;
        }
    }
}
