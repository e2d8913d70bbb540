/*
 * Builds a T_Searches2 collection from an element's Search children, each parsed by the injected
 * Search2 parser in document order, and then reads the count attribute as an integer. The items
 * and the count are set independently, so the count is not checked against how many Search
 * children were parsed.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Searches2 Class
    /// </summary>
    internal class Searches2Parser : ParserBase<XElement, T_Searches2>
    {
        #region Variables
        /// <summary>
        /// Converts one Search child into a Search2. The constructor throws ArgumentNullException
        /// if it is missing.
        /// </summary>
        private readonly IParser<XElement, Search2> _SearchParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Searches2Parser" /> class.
        /// </summary>
        /// <param name="searchParser">
        /// The search parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public Searches2Parser(IParser<XElement, Search2> searchParser)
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
        protected override T_Searches2 Parse(XElement element)
        {
            T_Searches2 instance = null;

            if (element != null)
            {
                // Only unnamespaced Search children are taken. An element without any gives an
                // empty collection.
                instance = new T_Searches2(element.Elements("Search").Select(e => _SearchParser.Parse(e)).ToList());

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
                            
                            // int.Parse throws FormatException on text such as "ten", which stops
                            // the whole parse.
                            instance.CountByServer = int.Parse(attribute.Value);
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
