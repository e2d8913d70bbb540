/*
 * Turns a ContentRating XML element into a T_ContentRating by walking its direct children. Rating
 * and ItemURL are copied as text, and RatingRanking is parsed as an integer. The RatingDisplayName
 * children inside RatingDisplayNames are each passed to the injected display-name parser. Children
 * with other names leave the object as it is, and a null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// ContentRating Class
    /// </summary>
    internal class ContentRatingParser : ParserBase<XElement, T_ContentRating>
    {
        #region Variables
        /// <summary>
        /// Parser for each RatingDisplayName entry. It is assigned only from the constructor, which
        /// throws ArgumentNullException on null.
        /// </summary>
        IParser<XElement, RatingDisplayName> _RatingDisplayNameParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ContentRatingParser" /> class.
        /// </summary>
        /// <param name="ratingDisplayNameParser">
        /// The rating display name parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public ContentRatingParser(IParser<XElement, RatingDisplayName> ratingDisplayNameParser)
        {
            _RatingDisplayNameParser = ratingDisplayNameParser ?? throw new ArgumentNullException(nameof(ratingDisplayNameParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_ContentRating Parse(XElement element)
        {
            T_ContentRating instance = null;

            if (element != null)
            {
                instance = new T_ContentRating();

                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {
						
                        case "Rating":
                            
							// Each match overwrites the property, so if Rating appears more than
							// once the last occurrence wins.
							instance.Rating = el.Value;
                            break;
						
                        case "ItemURL":
                            
							instance.ItemUrl = el.Value;
                            break;
						
						// list loop
                        case "RatingDisplayNames":
                            
                            // Only unnamespaced RatingDisplayName elements are taken. An empty
                            // RatingDisplayNames element produces an empty list rather than null.
                            var rdnList = el.Elements("RatingDisplayName").Select(e => _RatingDisplayNameParser.Parse(e)).ToList();

                            instance.RatingDisplayNames = rdnList;
                            break;
						
                        case "RatingRanking":
                            
							// int.Parse throws FormatException for non-numeric text such as "PG".
							// It throws OverflowException beyond the Int32 range, for example
							// "3000000000". Either one ends the parse of the whole element.
							instance.RatingRanking = int.Parse(el.Value);
                            break;
						
                        default:
                            
							break;
                    } //switch (elementName)
                }//for each element

                foreach (var xAttribute in element.Attributes())
                {
                    var attName = xAttribute.Name.ToString();

                }
            }

            return instance;
        }
        #endregion
    }
}
