/*
 * Builds a T_Searches collection from the Search children of an element, each parsed by the
 * injected search parser in document order. The count and totalSearchItems attributes are then
 * read as integers. Neither number is compared with the number of Search children actually parsed.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Searches Class
    /// </summary>
    internal class SearchesParser : ParserBase<XElement, T_Searches>
    {
        #region Variables
        /// <summary>
        /// Converts each Search child into a Search. It is required by the constructor.
        /// </summary>
        private readonly IParser<XElement, Search> _SearchParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchesParser" /> class.
        /// </summary>
        /// <param name="searchParser">
        /// The search parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public SearchesParser(IParser<XElement, Search> searchParser)
        {
            _SearchParser = searchParser ?? throw new ArgumentNullException(nameof(searchParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_Searches Parse(XElement element)
        {
            T_Searches instance = null;

            if (element != null)
            {
                // The items are passed to the constructor, so they exist before the attributes are
                // applied. No Search children gives an empty collection.
                instance = new T_Searches(element.Elements("Search").Select(e => _SearchParser.Parse(e)).ToList());

                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {
						
						case "Search":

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
						
                        case "count":
                            
                            // A non-numeric or out-of-range count makes int.Parse throw, and no
                            // collection is returned.
                            instance.CountByServer = int.Parse(attribute.Value);
                            break;
						
                        case "totalSearchItems":
                            
                            // This is read independently of count. For example, count="10" with
                            // totalSearchItems="250" stores both values exactly as given.
                            instance.TotalSearchItems = int.Parse(attribute.Value);
                            break;
						
						default:

                            break;
                    }
                }
            }

            return instance;
        }
        #endregion
    }
}
