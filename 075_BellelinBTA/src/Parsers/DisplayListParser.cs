/*
 * Parses a display-list element into a T_DisplayList whose items are its DisplayItem children,
 * each parsed by the injected display-item parser in document order. The totalDisplayItems and
 * count attributes are then read as integers. The items and these numbers are set independently,
 * so the attributes may differ from the number of items parsed.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// DisplayList Class
    /// </summary>
    internal class DisplayListParser : ParserBase<XElement, T_DisplayList>
    {
        #region Variables
        /// <summary>
        /// Parser for each DisplayItem child. It is required by the constructor.
        /// </summary>
        private readonly IParser<XElement, T_DisplayItem> _DisplayItemParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayListParser" /> class.
        /// </summary>
        /// <param name="displayItemParser">
        /// The display item parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public DisplayListParser(IParser<XElement, T_DisplayItem> displayItemParser)
        {
            _DisplayItemParser = displayItemParser ?? throw new ArgumentNullException(nameof(displayItemParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_DisplayList Parse(XElement element)
        {
            T_DisplayList instance = null;

            if (element != null)
            {
                // The items go in through the constructor, so they are fixed before any attribute
                // is read. A list with no DisplayItem children gets an empty list rather than
                // null.
                instance = new T_DisplayList(element.Elements("DisplayItem").Select(e => _DisplayItemParser.Parse(e)).ToList());

                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {
						
						case "DisplayItem":
                            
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
						
                        case "totalDisplayItems":
                            
                            // Both counts use int.Parse, so a non-numeric or out-of-range value
                            // throws and no list is returned. For example, totalDisplayItems="120"
                            // with count="20" and twenty DisplayItem children stores 120 and 20
                            // next to twenty items.
                            instance.TotalDisplayItems = int.Parse(attribute.Value);
                            break;
						
                        case "count":
                            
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
