/*
 * Builds a T_ContentRatingList from an XML element. Every direct ContentRating child is handed to
 * the injected content-rating parser, and the results become the list's items in document order.
 * The ratingType and ExtendedRating attributes are then copied onto the list, with ExtendedRating
 * mapped to an entry of GlobalDataExtendedRating.Values.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// ContentRatingList Class
    /// </summary>
    internal class ContentRatingListParser : ParserBase<XElement, T_ContentRatingList>
    {
        #region Variables
        /// <summary>
        /// Converts one ContentRating child into a T_ContentRating. It is set once in the
        /// constructor, which rejects null, so it is never null while parsing.
        /// </summary>
        private readonly IParser<XElement, T_ContentRating> _ContentRatingParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ContentRatingListParser" /> class.
        /// </summary>
        /// <param name="contentRatingParser">
        /// The content rating parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public ContentRatingListParser(IParser<XElement, T_ContentRating> contentRatingParser)
        {
            _ContentRatingParser = contentRatingParser ?? throw new ArgumentNullException(nameof(contentRatingParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_ContentRatingList Parse(XElement element)
        {
            T_ContentRatingList instance = null;

            if (element != null)
            {
                // The items are fixed through the constructor before any attribute is read. The
                // string name has no namespace, so only unnamespaced ContentRating children are
                // picked up. An element with none gives an empty list, not null.
                instance = new T_ContentRatingList(element.Elements("ContentRating").Select(e => _ContentRatingParser.Parse(e)).ToList());

                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {
						
						case "ContentRating":
                            
							break;
						
                        default:
                            
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    var attName = attribute.Name.ToString();
					
                    switch (attName)
                    {
						
                        case "ratingType":
                            
                            instance.RatingType = attribute.Value;
                            break;
						
                        case "ExtendedRating":
                            
                            // First throws InvalidOperationException when no
                            // GlobalDataExtendedRating value equals the attribute text, so an
                            // unknown ExtendedRating stops the whole parse and nothing is
                            // returned.
                            instance.ExtendedRating = GlobalDataExtendedRating.Values.First(v => v.Value == attribute.Value);
                            break;
						
                        default:

                            break;
                    }
                }
            }

            // This is null only when the input element is null.
            return instance;
        }
        #endregion
    }
}
