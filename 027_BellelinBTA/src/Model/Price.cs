/*
 * One pricing entry that can carry a movie reference, an app reference, an upselling element and
 * an InvoicePrice. Nothing in the class requires any of them to be set or limits how many are.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class Price
    {
        public const string PropertyMovieRef = "MovieRef";
        public const string PropertyAppRef = "AppRef";
        public const string PropertyUpselling = "Upselling";
        public const string PropertyInvoicePrice = "InvoicePrice";

        [DataMember(Name = Price.PropertyMovieRef)]
        public T_Movie_ref MovieRef { get; set; }

        [DataMember(Name = Price.PropertyAppRef)]
        public T_App_ref AppRef { get; set; }

        [DataMember(Name = Price.PropertyUpselling)]
        public T_Upselling Upselling { get; set; }

        [DataMember(Name = Price.PropertyInvoicePrice)]
        public InvoicePrice InvoicePrice { get; set; }
    }
}
