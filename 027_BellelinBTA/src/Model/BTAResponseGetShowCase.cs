/*
 * Parses the showcase response, the widest of these responses. After the base class parses the
 * common part, ten children of the root each go to their own parser: showcase, wish list, invoice
 * prices, rented items, movies, EPG meta, program list, web access, recording history and matches.
 * Parsers come from ParserFactory in the public constructor or are injected through the protected
 * one, which rejects null for each. Every section property has a public setter, so callers may
 * replace a result after Parse. The name constants serve both as the XML child names read and the
 * DataMember names written.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetShowCase : BaseBTAResponse
    {
        /// <summary>
        /// Several of these names match those in the rented-items and wish-list responses, where
        /// the same XML children are parsed into the same model types.
        /// </summary>
        public const string PropertyShowCase = "Showcase";
        public const string PropertyWishList = "WishList";
        public const string PropertyInvoicePrices = "InvoicePrices";
        public const string PropertyRented = "Rented";
        public const string PropertyMovies = "Movies";
        public const string PropertyMeta = "Meta";
        public const string PropertyProgramList = "ProgramList";
        public const string PropertyWebAccess = "WebAccess";
        public const string PropertyRecordingHistory = "RecordingHistory";
        public const string PropertyYourMatch = "YourMatch";
        private IParser<XElement, T_BTAShowcase> _ShowCaseParser;
        private IParser<XElement, T_WishList> _WishListParser;
        private IParser<XElement, Model.T_Pricing> _PricingParser;
        private IParser<XElement, Model.T_Rented> _RentedParser;
        private IParser<XElement, Model.T_MovieList> _MovieListParser;
        private IParser<XElement, Model.T_EPGMeta> _EPGMetaParser;
        private IParser<XElement, Model.T_ProgramList> _ProgramListParser;
        private IParser<XElement, Model.T_WebAccess> _WebAccessParser;
        private IParser<XElement, Model.T_RecordingHistory> _RecordingHistoryParser;
        private IParser<System.Xml.Linq.XElement, Model.T_Matches> _MatchesParser;

        /// <summary>
        /// Fills the parsers from ParserFactory without null checks and without passing a
        /// geo-locate parser, so the base class's parameterless constructor is used.
        /// </summary>
        public BTAResponseGetShowCase() 
        {
            _ShowCaseParser = ParserFactory.ShowCaseParser;
            _WishListParser = ParserFactory.WishListParser;
            _PricingParser = ParserFactory.PricingParser;
            _RentedParser = ParserFactory.RentedParser;
            _MovieListParser = ParserFactory.MovieListParser;
            _EPGMetaParser = ParserFactory.EPGMetaParser;
            // Takes the level 1 program-list parser, whereas the rented-items response takes level
            // 3.
            _ProgramListParser = ParserFactory.ProgramListLevel1Parser;
            _WebAccessParser = ParserFactory.WebAccessParser;
            _RecordingHistoryParser = ParserFactory.RecordingHistoryParser;
            _MatchesParser = ParserFactory.MatchesParser;
        }

        /// <summary>
        /// Lets subclasses inject parsers; the arguments are null-checked in declaration order, so
        /// the first null one is the one reported.
        /// </summary>
        protected BTAResponseGetShowCase(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            IParser<XElement, T_BTAShowcase> showCaseParser,
            IParser<XElement, Model.T_WishList> wishListParser,
            IParser<XElement, Model.T_Pricing> pricingParser,
            IParser<XElement, Model.T_Rented> rentedParser,
            IParser<XElement, Model.T_MovieList> movieListParser,
            IParser<XElement, Model.T_EPGMeta> epgMetaParser,
            IParser<XElement, Model.T_ProgramList> programListParser,
            IParser<XElement, Model.T_WebAccess> webAccessParser,
            IParser<XElement, Model.T_RecordingHistory> recordingHistoryParser,
            IParser<System.Xml.Linq.XElement, Model.T_Matches> matchesParser
            ):base(geoLocateParser)
        {
            _ShowCaseParser = showCaseParser ?? throw new ArgumentNullException(nameof(showCaseParser));
            _WishListParser = wishListParser ?? throw new ArgumentNullException(nameof(wishListParser));
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _MovieListParser = movieListParser ?? throw new ArgumentNullException(nameof(movieListParser));
            _EPGMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
            _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            _WebAccessParser = webAccessParser ?? throw new ArgumentNullException(nameof(webAccessParser));
            _RecordingHistoryParser = recordingHistoryParser ?? throw new ArgumentNullException(nameof(recordingHistoryParser));
            _MatchesParser = matchesParser ?? throw new ArgumentNullException(nameof(matchesParser));
        }

        #region Properties
        /// <summary>
        /// These setters are public, unlike the private ones in the rented-items response, so code
        /// outside the class can also set the sections.
        /// </summary>
        [DataMember(Name = PropertyShowCase)]
        public T_BTAShowcase ShowCase { get; set; }
        [DataMember(Name = PropertyWishList)]
        public T_WishList WishList { get; set; }
        [DataMember(Name = PropertyInvoicePrices)]
        public T_Pricing InvoicePrices { get; set; }
        [DataMember(Name = PropertyRented)]
        public T_Rented Rented { get; set; }
        [DataMember(Name = PropertyMovies)]
        public T_MovieList Movies { get; set; }
        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; set; }
        [DataMember(Name = PropertyProgramList)]
        public T_ProgramList ProgramList { get; set; }
        [DataMember(Name = PropertyWebAccess)]
        public T_WebAccess WebAccess { get; set; }
        [DataMember(Name = PropertyRecordingHistory)]
        public T_RecordingHistory RecordingHistory { get; set; }
        [DataMember(Name = PropertyYourMatch)]
        public Model.T_Matches YourMatch { get; set; }
        #endregion

        #region Methods

        public override void Parse(XDocument document)
        {
            // Base parsing comes first, then the ten sections in declaration order; an exception
            // from any parser leaves the later properties with their earlier values.
            base.Parse(document);
            // Root is dereferenced without the null-conditional, so a document with no root throws
            // NullReferenceException before any section is set; a missing child is passed to its
            // parser as null.
            this.ShowCase = _ShowCaseParser.Parse(document.Root.Element(PropertyShowCase));
            this.WishList =  _WishListParser.Parse(document.Root.Element(PropertyWishList));
            this.InvoicePrices = _PricingParser.Parse(document.Root.Element(PropertyInvoicePrices));
            this.Rented = _RentedParser.Parse(document.Root.Element(PropertyRented));
            this.Movies = _MovieListParser.Parse(document.Root.Element(PropertyMovies));
            this.Meta = _EPGMetaParser.Parse(document.Root.Element(PropertyMeta));
            this.ProgramList = _ProgramListParser.Parse(document.Root.Element(PropertyProgramList));
            this.WebAccess = _WebAccessParser.Parse(document.Root.Element(PropertyWebAccess));
            this.RecordingHistory = _RecordingHistoryParser.Parse(document.Root.Element(PropertyRecordingHistory));
            this.YourMatch = _MatchesParser.Parse(document.Root.Element(PropertyYourMatch));

        }
        #endregion
    }
}
