/*
 * Parses a wish-list response: after the base class parses the common part, the root's WishList,
 * InvoicePrices, Rented and Movies children go to four parsers, and the results land in publicly
 * settable properties. The public constructor takes the parsers from ParserFactory. The protected
 * one lets a subclass inject them along with a geo-locate parser and rejects null for each.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetWishList : BaseBTAResponse
    {
        public const string PropertyWishList = "WishList";
        public const string PropertyInvoicePrices = "InvoicePrices";
        public const string PropertyRented = "Rented";
        public const string PropertyMovies = "Movies";
        /// <summary>
        /// These parser fields are not readonly, but only the constructors assign them.
        /// </summary>
        private IParser<XElement, T_WishList> _WishListParser;
        private IParser<XElement, T_Pricing> _PricingParser;
        private IParser<XElement, T_Rented> _RentedParser;
        private IParser<XElement, T_MovieList> _MovieListParser;

        /// <summary>
        /// Skips the null checks and uses the base class's parameterless constructor, since no
        /// geo-locate parser is passed.
        /// </summary>
        public BTAResponseGetWishList()
        {
            _WishListParser = ParserFactory.WishListParser;
            _PricingParser = ParserFactory.PricingParser;
            _RentedParser = ParserFactory.RentedParser;
            _MovieListParser = ParserFactory.MovieListParser;
        }

        protected BTAResponseGetWishList(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            IParser<XElement, T_WishList> wishListParser,
            IParser<XElement, T_Pricing> pricingParser,
            IParser<XElement, T_Rented> rentedParser,
            IParser<XElement, T_MovieList> movieListParser) : base(geoLocateParser)
        {
            _WishListParser = wishListParser ?? throw new ArgumentNullException(nameof(wishListParser));
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _MovieListParser = movieListParser ?? throw new ArgumentNullException(nameof(movieListParser));
        }

        #region Properties
        [DataMember(Name = PropertyWishList)]
        public T_WishList WishList { get; set; }
        [DataMember(Name = PropertyInvoicePrices)]
        public T_Pricing InvoicePrices { get; set; }
        [DataMember(Name = PropertyRented)]
        public T_Rented Rented { get; set; }
        [DataMember(Name = PropertyMovies)]
        public T_MovieList Movies { get; set; }
        #endregion



        #region Methods

        public override void Parse(XDocument document)
        {
            // Sections are parsed in field order after the base data; a throwing parser leaves the
            // later properties unchanged.
            base.Parse(document);
            // Root is dereferenced without a null check, so a rootless document throws
            // NullReferenceException; a missing child reaches its parser as null.
            this.WishList = _WishListParser.Parse(document.Root.Element(PropertyWishList));
            this.InvoicePrices = _PricingParser.Parse(document.Root.Element(PropertyInvoicePrices));
            this.Rented = _RentedParser.Parse(document.Root.Element(PropertyRented));
            this.Movies = _MovieListParser.Parse(document.Root.Element(PropertyMovies));

        }
        #endregion
    }
}
