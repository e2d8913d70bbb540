/*
 * Writes an InvoicePrice as an InvoicePrice element whose children are ActualPrice,
 * PriceDeterminationResult and USOC, and reads it back through the invoice price parser from
 * ParserFactory.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class InvoicePriceSerializer : BaseSerializer<InvoicePrice, XElement>
    {
        public static readonly ISerializer<InvoicePrice, XElement> Instance = new InvoicePriceSerializer();

        private readonly IParser<XElement, InvoicePrice> _InvoicePriceParser = ParserFactory.InvoicePriceParser;
        
        private InvoicePriceSerializer() { }

        protected override InvoicePrice Deserialize(XElement serialized)
        {
            return _InvoicePriceParser.Parse(serialized);
        }

        protected override XElement Serialize(InvoicePrice instance)
        {
            if (instance == null)
            {
                return null;
            }
            // ActualPrice and USOC are optional and are dropped when unset, since XElement skips
            // null content. PriceDeterminationResult is always written from its Value, so a price
            // with neither optional part still yields one child.
            return new XElement("InvoicePrice",
                instance.ActualPrice.HasValue ? new XElement("ActualPrice", instance.ActualPrice.Value) : null,
                new XElement("PriceDeterminationResult", instance.PriceDeterminationResult.Value),
                instance.Usoc == null ? null : new XElement("USOC", instance.Usoc)
            );
        }
    }
}
