/*
 * Writes a Price as a Price element with a movie or app reference, upselling data and an invoice
 * price, each produced by a serializer from SerializerFactory. Reading goes back through the price
 * parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class PriceSerializer : BaseSerializer<Price, XElement>
    {
        public static readonly ISerializer<Price, XElement> Instance = new PriceSerializer();

        private readonly IParser<XElement, Price> _PriceParser = ParserFactory.PriceParser;
        private readonly ISerializer<T_Movie_ref, XElement> _MovieRefSerializer = SerializerFactory.MovieRefXmlSerializer;
        private readonly ISerializer<T_App_ref, XElement> _AppRefSerializer = SerializerFactory.AppRefXmlSerializer;
        private readonly ISerializer<T_Upselling, XElement> _UpsellingSerializer = SerializerFactory.UpsellingXmlSerializer;
        private readonly ISerializer<InvoicePrice, XElement> _InvoicePriceSerializer = SerializerFactory.InvoicePriceXmlSerializer;
        
        private PriceSerializer() { }

        protected override Price Deserialize(XElement serialized)
        {
            return _PriceParser.Parse(serialized);
        }

        protected override XElement Serialize(Price instance)
        {
            if (instance == null)
            {
                return null;
            }
            // Exactly one reference must be set. If both are null, or both are set, the two null
            // tests are equal and the method throws. With only MovieRef set, true differs from
            // false and serialization continues.
            if ((instance.AppRef == null) == (instance.MovieRef == null))
            {
                throw new InvalidOperationException("Only AppRef or Movieref must be present, not both.");
            }
            // The missing reference contributes null and is skipped, while Upselling and
            // InvoicePrice are always passed through their serializers and renamed.
            return new XElement("Price",
                instance.MovieRef == null ? null : _MovieRefSerializer.Serialize(instance.MovieRef).UpdateName("MovieRef"),
                instance.AppRef == null ? null : _AppRefSerializer.Serialize(instance.AppRef).UpdateName("AppRef"),
                _UpsellingSerializer.Serialize(instance.Upselling).UpdateName("Upselling"),
                _InvoicePriceSerializer.Serialize(instance.InvoicePrice).UpdateName("InvoicePrice")
            );
        }
    }
}
