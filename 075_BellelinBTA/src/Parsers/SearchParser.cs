/*
 * Builds a Search from an XML element by reading its direct children. Query is delegated to the
 * injected search-query parser, while ContentTypes, RootCategoryID and Hint are copied as raw
 * text. Children with other names leave the object unchanged.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Search Class
    /// </summary>
    internal class SearchParser : ParserBase<XElement, Search>
    {
        #region Variables
        /// <summary>
        /// Parses the Query child into a T_SearchQuery. The constructor throws
        /// ArgumentNullException if it is missing.
        /// </summary>
        private readonly IParser<XElement, T_SearchQuery> _SearchQueryParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchParser" /> class.
        /// </summary>
        /// <param name="searchQueryParser">
        /// The search query parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public SearchParser(IParser<XElement, T_SearchQuery> searchQueryParser)
        {
            _SearchQueryParser = searchQueryParser ?? throw new ArgumentNullException(nameof(searchQueryParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override Search Parse(XElement element)
        {
            Search instance = null;

            if (element != null)
            {
                instance = new Search();

                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {

                        case "Query":

                            // A second Query child replaces the first, because the property is
                            // overwritten each time.
                            instance.Query = _SearchQueryParser.Parse(el);
                            break;

                        case "ContentTypes":

                            // The text is kept as one string even if it names several content
                            // types. No splitting happens here.
                            instance.ContentTypes = el.Value;
                            break;

                        case "RootCategoryID":

                            // The element RootCategoryID maps to the RootCategoryId property. Its
                            // text is stored as a string, not parsed as a number.
                            instance.RootCategoryId = el.Value;
                            break;

                        case "Hint":

                            instance.Hint = el.Value;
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

            // This is null only when the element itself is null.
            return instance;
        }
        #endregion
    }
}
