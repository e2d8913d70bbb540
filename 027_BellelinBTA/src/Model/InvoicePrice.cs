/*
 * One invoiced price: the actual amount as a double, the result of price determination and a USOC
 * code string. Each is mapped to its wire name through the constants above it.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Bellelin.BTA.Model
{
    public class InvoicePrice
    {
        public const string PropertyActualPrice = "ActualPrice";
        public const string PropertyPriceDeterminationResult = "PriceDeterminationResult";
        public const string PropertyUsoc = "USOC";

        /// <summary>
        /// A double holds the amount, while T_RentalItem uses decimal for RentalCost.
        /// </summary>
        [DataMember(Name = InvoicePrice.PropertyActualPrice)]
        public double ActualPrice { get; set; }

        [DataMember(Name = InvoicePrice.PropertyPriceDeterminationResult)]
        public T_PriceDeterminationResult PriceDeterminationResult { get; set; }

        [DataMember(Name = InvoicePrice.PropertyUsoc)]
        public string Usoc { get; set; }
    }
}
