/*
 * Builds a T_RatingsList from an element whose PCRating children each hold one content-rating
 * list. Every PCRating child is handed to the injected content-rating-list parser, so the result
 * is a list of T_ContentRatingList values in document order. Only the PCRating children contribute
 * to the result.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// RatingsList Class
    /// </summary>
    internal class GlobalDataRatingsListParser : ParserBase<XElement, T_RatingsList>
    {
        #region Variables
        /// <summary>
        /// Converts each PCRating child into a T_ContentRatingList. The constructor throws
        /// ArgumentNullException if it is missing.
        /// </summary>
        private readonly IParser<XElement, T_ContentRatingList> _ContentRatingListParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalDataRatingsListParser" /> class.
        /// </summary>
        /// <param name="contentRatingListParser">
        /// The content rating list parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public GlobalDataRatingsListParser(IParser<XElement, T_ContentRatingList> contentRatingListParser)
        {
            _ContentRatingListParser = contentRatingListParser ?? throw new ArgumentNullException(nameof(contentRatingListParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_RatingsList Parse(XElement element)
        {
            T_RatingsList instance = null;

            if (element != null)
            {
                // An element without PCRating children yields an empty list, not null. Only a null
                // element gives a null result.
                instance = new T_RatingsList(element.Elements("PCRating").Select(e => _ContentRatingListParser.Parse(e)).ToList());

                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {
						
						case "PCRating":
                            
							break;
						
                        default:
                            
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    var attName = attribute.Name.ToString();
                }

            }

            return instance;
        }
        #endregion
    }
}
