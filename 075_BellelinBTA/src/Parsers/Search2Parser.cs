using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Search2 Class
    /// </summary>
    internal class Search2Parser : ParserBase<XElement, Search2>
    {
        #region Variables
        /// <summary>
        /// Required parser for the Query child; the constructor rejects null.
        /// </summary>
        private readonly IParser<XElement, T_SearchQuery2> _SearchQueryParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Search2Parser" /> class.
        /// </summary>
        /// <param name="searchQueryParser">
        /// The search query parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public Search2Parser(IParser<XElement, T_SearchQuery2> searchQueryParser)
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
        protected override Search2 Parse(XElement element)
        {
            // A null element yields null. Only Query is mapped, and a later Query replaces an
            // earlier one.
            Search2 instance = null;

            if (element != null)
            {
                instance = new Search2();

                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {

                        case "Query":

                            instance.Query = _SearchQueryParser.Parse(el);
                            break;

                        default:

                            break;
                    } //switch (elementName)
                }//for each element

                // Attributes are ignored.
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
