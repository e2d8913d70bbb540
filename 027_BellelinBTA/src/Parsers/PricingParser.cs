/*
 * Turns an XML element into a T_Pricing list that holds one Price for each direct Price child, in
 * document order, each parsed by the injected price parser.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class PricingParser : BTAParserBase, IParser<XElement, T_Pricing>
    {
        public PricingParser(IParser<XElement, Price> priceParser)
        {
            this._PriceParser = priceParser ?? throw new ArgumentNullException(nameof(priceParser));
        }

        private IParser<XElement, Price> _PriceParser;

        public T_Pricing Parse(XElement element)
        {
            T_Pricing ret = null;

            if (element != null)
            {
                ret = new T_Pricing();
                // Other children and all attributes are ignored. With no Price children the result
                // is an empty list, not null.
                ret.AddRange(
                    from e in element.Elements("Price")
                    select this._PriceParser.Parse(e));
            }

            return ret;
        }
    }
}
