/*
 * Builds an InvoicePrice from the ActualPrice, PriceDeterminationResult and USOC child elements.
 * Null input or an element with no children returns null instead of an empty object.
 */
using Selberio.Core;
using Selberio.Core.HTTP1_1.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{
    public class InvoicePriceParser : BTAParserBase, IParser<XElement, InvoicePrice>
    {
        InvoicePrice IParser<XElement, InvoicePrice>.Parse(XElement input)
        {
            InvoicePrice invoicePrice = null;
            if (input != null && (input).Elements().Any())
            {
                invoicePrice = new InvoicePrice();
                foreach (XElement element in (input).Elements())
                {
                    switch ((element.Name).ToString())
                    {
                        case "ActualPrice":
                            try
                            {
                                // Invariant culture makes the period the decimal separator on
                                // every machine: "12.50" gives 12.5, while "12,50" is read with
                                // the comma as a group separator and gives 1250.
                                invoicePrice.ActualPrice = Double.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            catch (Exception)
                            {
                                // A bad price discards the whole object, including fields already
                                // set from earlier children, and the caller gets null.
                                return null;
                            }
                            break;
                        case "PriceDeterminationResult":
				            // Matches by exact Name against the known values; unmatched text
				            // leaves the type's default rather than throwing.
				            invoicePrice.PriceDeterminationResult = T_PriceDeterminationResult.Values.FirstOrDefault(x => x.Name == element.Value);
				            break;
                        case "USOC":
				            invoicePrice.Usoc = element.Value;
				            break;
                    }
                }
                foreach (XAttribute attribute in (input).Attributes())
                {
                    switch ((attribute.Name).ToString())
                    {
                    }
                }
            }
            return invoicePrice;
        }
    }
}
