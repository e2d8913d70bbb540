/*
 * Pricing data holders: a Price links a movie or app reference and upselling data to an
 * InvoicePrice, which holds the actual price, the price determination result and a Usoc string.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class InvoicePrice
    {
        internal const string PropertyActualPrice = "ActualPrice";
        internal const string PropertyPriceDeterminationResult = "PriceDeterminationResult";
        internal const string PropertyUsoc = "USOC";

        /// <summary>
        /// Nullable, so a missing price stays null instead of reading as 0.
        /// </summary>
        public double? ActualPrice { get; set; }

        public T_PriceDeterminationResult PriceDeterminationResult { get; set; }

        public string Usoc { get; set; }
    }

    public class Price
    {
        internal const string PropertyMovieRef = "MovieRef";
        internal const string PropertyAppRef = "AppRef";
        internal const string PropertyUpselling = "Upselling";
        internal const string PropertyInvoicePrice = "InvoicePrice";

        public T_Movie_ref MovieRef { get; set; }

        public T_App_ref AppRef { get; set; }

        public T_Upselling Upselling { get; set; }

        public InvoicePrice InvoicePrice { get; set; }
    }
}
