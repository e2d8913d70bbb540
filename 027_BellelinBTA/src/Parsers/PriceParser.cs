/*
 * Builds a Price from an XML element by handing each known child element to the matching injected
 * sub-parser: MovieRef, AppRef, Upselling and InvoicePrice. The four sub-parsers are exposed as
 * protected virtual properties, so a subclass can replace any of them. Parse is an explicit
 * interface implementation, so callers reach it only through IParser<XElement, Price>. A null
 * element gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class PriceParser : BTAParserBase, IParser<XElement, Price>
    {
        /// <summary>
        /// Each dependency is checked here, so a missing one fails at construction with
        /// ArgumentNullException instead of later during Parse.
        /// </summary>
        public PriceParser(
            IParser<XElement, T_Movie_ref> movieRefParser,
            IParser<XElement, T_App_ref> appRefParser,
            IParser<XElement, T_Upselling> upsellingParser,
            IParser<XElement, InvoicePrice> invoicePriceParser)
        {
            this.MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
            this.AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
            this.UpsellingParser = upsellingParser ?? throw new ArgumentNullException(nameof(upsellingParser));
            this.InvoicePriceParser = invoicePriceParser ?? throw new ArgumentNullException(nameof(invoicePriceParser));
        }

        protected virtual IParser<XElement, T_Movie_ref> MovieRefParser { get; }

        protected virtual IParser<XElement, T_App_ref> AppRefParser { get; }

        protected virtual IParser<XElement, T_Upselling> UpsellingParser { get; }

        protected virtual IParser<XElement, InvoicePrice> InvoicePriceParser { get; }

        Price IParser<XElement, Price>.Parse(XElement element)
        {
            Price ret = null;

            if (element != null)
            {
                ret = new Price();
                // Child names must match exactly, case included. Unknown children are skipped, and
                // a repeated child overwrites the value from an earlier one.
                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                        case "MovieRef":
                            ret.MovieRef = this.MovieRefParser.Parse(e);
                            break;

                        case "AppRef":
                            ret.AppRef = this.AppRefParser.Parse(e);
                            break;

                        case "Upselling":
                            ret.Upselling = this.UpsellingParser.Parse(e);
                            break;

                        case "InvoicePrice":
                            ret.InvoicePrice = this.InvoicePriceParser.Parse(e);
                            break;
                    }

                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                    }
            }

            return ret;
        }
    }
}
