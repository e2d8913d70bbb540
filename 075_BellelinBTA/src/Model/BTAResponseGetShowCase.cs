/*
 * Fills a showcase response with ten separately parsed sections: showcase, wish list, invoice
 * prices, rented items, movies, EPG meta, program list, web access, recording history and matches.
 * Each section has a name constant, an injected parser field and a public property. Parse runs the
 * base parsing, then looks up each named child of the root in turn and stores whatever its parser
 * returns. Sections are independent, so a missing child only affects its own property.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    // Response of BTA GetShowCase command
    public class BTAResponseGetShowCase : BaseBTAResponse
    {
        /// <summary>
        /// XML element names are case-sensitive, so this section must be spelled "Showcase" in the
        /// document even though the constant and property say ShowCase.
        /// </summary>
        internal const string PropertyShowCase = "Showcase";
        internal const string PropertyWishList = "WishList";
        internal const string PropertyInvoicePrices = "InvoicePrices";
        internal const string PropertyRented = "Rented";
        internal const string PropertyMovies = "Movies";
        internal const string PropertyMeta = "Meta";
        internal const string PropertyProgramList = "ProgramList";
        internal const string PropertyWebAccess = "WebAccess";
        internal const string PropertyRecordingHistory = "RecordingHistory";
        internal const string PropertyYourMatch = "YourMatch";

        private readonly IParser<XElement, T_BTAShowcase> _ShowCaseParser;
        private readonly IParser<XElement, T_WishList> _WishListParser;
        private readonly IParser<XElement, T_Pricing> _PricingParser;
        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_MovieList> _MovieListParser;
        private readonly IParser<XElement, T_EPGMeta> _EPGMetaParser;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;
        private readonly IParser<XElement, T_WebAccess> _WebAccessParser;
        private readonly IParser<XElement, T_RecordingHistory> _RecordingHistoryParser;
        private readonly IParser<XElement, T_Matches> _MatchesParser;

        /// <summary>
        /// The program list is read with ParserFactory.ProgramListLevelAllInformationParser. To
        /// change how program entries are read, swap it here or pass another parser to the
        /// protected overload.
        /// </summary>
        public BTAResponseGetShowCase()
            : this(ParserFactory.ShowCaseParser, ParserFactory.WishListParser, ParserFactory.PricingParser, ParserFactory.RentedParser, ParserFactory.MovieListParser, ParserFactory.EpgMetaParser, ParserFactory.ProgramListLevelAllInformationParser, ParserFactory.WebAccessParser, ParserFactory.RecordingHistoryParser, ParserFactory.MatchesParser)
        { }

        /// <summary>
        /// All ten parsers must be non-null. The checks run in assignment order, and the first null
        /// one throws ArgumentNullException with its parameter name.
        /// </summary>
        protected BTAResponseGetShowCase(IParser<XElement, T_BTAShowcase> showCaseParser, IParser<XElement, T_WishList> wishListParser, IParser<XElement, T_Pricing> pricingParser, IParser<XElement, T_Rented> rentedParser, IParser<XElement, T_MovieList> movieListParser, IParser<XElement, T_EPGMeta> epgMetaParser, IParser<XElement, T_ProgramList> programListParser, IParser<XElement, T_WebAccess> webAccessParser, IParser<XElement, T_RecordingHistory> recordingHistoryParser, IParser<XElement, T_Matches> matchesParser)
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


        /// <summary>
        /// The setters are public, so these values can be replaced after Parse; Parse itself
        /// overwrites all ten on every call.
        /// </summary>
        public T_BTAShowcase ShowCase { get; set; }
        public T_WishList WishList { get; set; }
        public T_Pricing InvoicePrices { get; set; }
        public T_Rented Rented { get; set; }
        public T_MovieList Movies { get; set; }
        public T_EPGMeta Meta { get; set; }
        public T_ProgramList ProgramList { get; set; }
        public T_WebAccess WebAccess { get; set; }
        public T_RecordingHistory RecordingHistory { get; set; }
        public T_Matches YourMatch { get; set; }

        /// <summary>
        /// The document must have a root element, because each lookup reads document.Root directly.
        /// Missing section children are passed to their parsers as null.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Sections are assigned in this order. If a parser throws, the sections after it keep
            // their previous values.
            ShowCase = _ShowCaseParser.Parse(document.Root.Element(PropertyShowCase));
            WishList = _WishListParser.Parse(document.Root.Element(PropertyWishList));
            InvoicePrices = _PricingParser.Parse(document.Root.Element(PropertyInvoicePrices));
            Rented = _RentedParser.Parse(document.Root.Element(PropertyRented));
            Movies = _MovieListParser.Parse(document.Root.Element(PropertyMovies));
            Meta = _EPGMetaParser.Parse(document.Root.Element(PropertyMeta));
            ProgramList = _ProgramListParser.Parse(document.Root.Element(PropertyProgramList));
            WebAccess = _WebAccessParser.Parse(document.Root.Element(PropertyWebAccess));
            RecordingHistory = _RecordingHistoryParser.Parse(document.Root.Element(PropertyRecordingHistory));
            YourMatch = _MatchesParser.Parse(document.Root.Element(PropertyYourMatch));
        }
    }
}
