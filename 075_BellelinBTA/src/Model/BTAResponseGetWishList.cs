/*
 * Reads a wish-list reply into four values: the WishList, InvoicePrices, Rented and Movies
 * children of the root are each passed to their own parser after the shared base parsing has run.
 * The public constructor wires in the ParserFactory parsers, while a protected one lets a subclass
 * supply its own; InvoicePrices is read by the general pricing parser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetWishList : BaseBTAResponse
    {
        internal const string PropertyWishList = "WishList";
        internal const string PropertyInvoicePrices = "InvoicePrices";
        internal const string PropertyRented = "Rented";
        internal const string PropertyMovies = "Movies";

        private readonly IParser<XElement, T_WishList> _WishListParser;
        private readonly IParser<XElement, T_Pricing> _PricingParser;
        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_MovieList>  _MovieListParser;


        public BTAResponseGetWishList() : this(ParserFactory.WishListParser, ParserFactory.PricingParser, ParserFactory.RentedParser, ParserFactory.MovieListParser)
        { }

        /// <summary>
        /// Every parser is required: a null argument throws ArgumentNullException naming that
        /// parameter, so Parse can use the fields unchecked.
        /// </summary>
        protected BTAResponseGetWishList(IParser<XElement, T_WishList> wishListParser, IParser<XElement, T_Pricing> pricingParser, IParser<XElement, T_Rented> rentedParser, IParser<XElement, T_MovieList> movieListParser)
        {
            _WishListParser = wishListParser ?? throw new ArgumentNullException(nameof(wishListParser));
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _MovieListParser = movieListParser ?? throw new ArgumentNullException(nameof(movieListParser));
        }

        /// <summary>
        /// These setters are public, so callers can overwrite values that Parse filled in.
        /// </summary>
        public T_WishList WishList { get; set; }

        public T_Pricing InvoicePrices { get; set; }

        public T_Rented Rented { get; set; }

        public T_MovieList Movies { get; set; }


        /// <summary>
        /// None of the four parses reads another's result; each takes its own child of Root, and an
        /// absent child is passed on as null.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            WishList = _WishListParser.Parse(document.Root.Element(PropertyWishList));

            InvoicePrices = _PricingParser.Parse(document.Root.Element(PropertyInvoicePrices));

            Rented = _RentedParser.Parse(document.Root.Element(PropertyRented));

            Movies = _MovieListParser.Parse(document.Root.Element(PropertyMovies));
        }
    }
}
