/*
 * Turns each direct child with the given name into a rented item through the injected item parser,
 * in document order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class RentedItemsParser : SELTANEXParserBase, IStringFilteringParser<XElement, List<T_RentedItem>>
    {
        #region Public Methods
        public RentedItemsParser(IParser<XElement, T_RentedItem> rentedItemParser)
        {
            _RentedItemParser = rentedItemParser ?? throw new ArgumentNullException(nameof(rentedItemParser));
        }

        public List<T_RentedItem> Parse(XElement parent, string elementName)
        {
            // A null parent or an empty name returns null, while a parent with no matching
            // children returns an empty list, so callers can tell the two apart.
            if (parent != null && !string.IsNullOrEmpty(elementName))
            {
                return parent.Elements(elementName).Select(e => _RentedItemParser.Parse(e)).ToList();
            }

            return null;
        }
        #endregion

        private IParser<XElement, T_RentedItem> _RentedItemParser;
    }
}
