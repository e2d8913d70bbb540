/*
 * Serializes a T_Pricing, which is enumerated as a sequence of Price objects, into a T_Pricing
 * element with one Price child per entry, and parses it back through the pricing parser.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class PricingSerializer : BaseSerializer<T_Pricing, XElement>
    {
        public static readonly ISerializer<T_Pricing, XElement> Instance = new PricingSerializer();

        private readonly IParser<XElement, T_Pricing> _PricingParser = ParserFactory.PricingParser;
        private readonly ISerializer<Price, XElement> _PriceSerializer = SerializerFactory.PriceXmlSerializer;
        
        private PricingSerializer() { }

        protected override T_Pricing Deserialize(XElement serialized)
        {
            return _PricingParser.Parse(serialized);
        }

        protected override XElement Serialize(T_Pricing instance)
        {
            if (instance == null)
            {
                return null;
            }
            XElement res = new XElement("T_Pricing");
            // Children keep the enumeration order. An empty pricing yields an empty T_Pricing
            // element, while a null one has already returned null above.
            foreach (Price price in instance)
            {
                res.Add(_PriceSerializer.Serialize(price).UpdateName("Price"));
            }
            return res;
        }
    }
}
