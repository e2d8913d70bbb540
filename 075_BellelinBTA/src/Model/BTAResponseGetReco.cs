/*
 * Maps a recommendation response onto twelve typed properties. Parse first lets the base class
 * read the shared response parts, then passes each named child of the root to its own injected
 * parser, one call per property, in a fixed order. The default constructor wires in the shared
 * factory parsers, choosing the all-information variant for the program list. The protected
 * constructor accepts any set of parsers, so a subclass or test can swap them. A missing child, or
 * a missing root, reaches its parser as null, and what comes back then is up to that parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetReco : BaseBTAResponse
    {
        /// <summary>
        /// Child element names that Parse reads from the root. Most match the property they fill,
        /// but TitleGenes fills TitleGenesList.
        /// </summary>
        internal const string PropertyPricing = "Pricing";
        internal const string PropertyRented = "Rented";
        internal const string PropertyWishList = "WishList";
        internal const string PropertyRatings = "Ratings";
        internal const string PropertyAverageRatings = "AverageRatings";
        internal const string PropertyMovies = "Movies";
        internal const string PropertyProgramList = "ProgramList";
        internal const string PropertySocial = "Social";
        internal const string PropertyYourMatch = "YourMatch";
        internal const string PropertyTastes = "Tastes";
        internal const string PropertyTitleGenes = "TitleGenes";
        internal const string PropertyGeneDefinition= "GeneDefinition";
        
        /// <summary>
        /// One parser per property. Each is set once in the constructor and is never null
        /// afterwards.
        /// </summary>
        private readonly IParser<XElement, T_Pricing> _PricingParser;
        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_WishList> _WishListParser;
        private readonly IParser<XElement, T_Ratings> _RatingsParser;
        private readonly IParser<XElement, T_AverageRatings> _AverageRatingsParser;
        private readonly IParser<XElement, T_MovieList> _MoviesParser;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;
        private readonly IParser<XElement, T_Social> _SocialParser;
        private readonly IParser<XElement, T_Matches> _MatchesParser;
        private readonly IParser<XElement, T_TasteList> _TasteListParser;
        private readonly IParser<XElement, T_TitleGenesList> _TitleGenesListParser;
        private readonly IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;
        
        /// <summary>
        /// Each parameter takes its own element type, so passing the factory parsers in the wrong
        /// order fails to compile. The program list uses the all-information variant.
        /// </summary>
        public BTAResponseGetReco() : this(ParserFactory.PricingParser, ParserFactory.RentedParser, 
                                           ParserFactory.WishListParser, ParserFactory.RatingsParser,
                                           ParserFactory.AverageRatingsParser, ParserFactory.MovieListParser, 
                                           ParserFactory.ProgramListLevelAllInformationParser, 
                                           ParserFactory.SocialParser, ParserFactory.MatchesParser,
                                           ParserFactory.TasteListParser, ParserFactory.TitleGenesListParser,
                                           ParserFactory.GeneDefinitionListParser) {  }

        /// <summary>
        /// Stores every parser and throws ArgumentNullException naming the first null one it meets.
        /// The checks run in assignment order, not parameter order. For example, a null
        /// matchesParser and a null titleGenesListParser report titleGenesListParser, even though
        /// matchesParser comes first in the parameter list.
        /// </summary>
        protected BTAResponseGetReco(IParser<XElement, T_Pricing> pricingParser, IParser<XElement, T_Rented> rentedParser, 
                                     IParser<XElement, T_WishList> wishListParser, IParser<XElement, T_Ratings> ratingsParser, 
                                     IParser<XElement, T_AverageRatings> averageRatingsParser, IParser<XElement, T_MovieList> moviesParser,
                                     IParser<XElement, T_ProgramList> programListParser, IParser<XElement, T_Social> socialParser,
                                     IParser<XElement, T_Matches> matchesParser, IParser<XElement, T_TasteList> tasteListParser,
                                     IParser<XElement, T_TitleGenesList> titleGenesListParser,
                                     IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
        {
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _WishListParser = wishListParser ?? throw new ArgumentNullException(nameof(wishListParser));
            _RatingsParser = ratingsParser ?? throw new ArgumentNullException(nameof(ratingsParser));
            _AverageRatingsParser = averageRatingsParser ?? throw new ArgumentNullException(nameof(averageRatingsParser));
            _MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            _SocialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
            _TitleGenesListParser = titleGenesListParser ?? throw new ArgumentNullException(nameof(titleGenesListParser));
            _GeneDefinitionListParser = geneDefinitionListParser ?? throw new ArgumentNullException(nameof(geneDefinitionListParser));
            _MatchesParser = matchesParser ?? throw new ArgumentNullException(nameof(matchesParser));
            _TasteListParser = tasteListParser ?? throw new ArgumentNullException(nameof(tasteListParser));
        }
        
        /// <summary>
        /// These properties have public setters, so callers can replace any value after Parse.
        /// </summary>
        public T_Pricing Pricing { get; set; }

        public T_Rented Rented { get; set; }

        public T_WishList WishList { get; set; }

        public T_Ratings Ratings { get; set; }

        public T_AverageRatings AverageRatings { get; set; }

        public T_MovieList Movies { get; set; }

        public T_ProgramList ProgramList { get; set; }

        public T_Social Social { get; set; }

        /// <summary>
        /// Filled from the YourMatch element by the matches parser.
        /// </summary>
        public T_Matches YourMatch { get; set; }

        public T_TasteList Tastes { get; set; }

        public T_TitleGenesList TitleGenesList { get; set; }

        public T_GeneDefinitionList GeneDefinition { get; set; }

        /// <summary>
        /// The base parse runs first so the shared response parts are set before the specific ones.
        /// The later lines do not depend on each other. If one parser throws, the method stops and
        /// the properties after it keep their earlier values, which are null on a fresh instance.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root?. passes null to the parser when the document has no root, instead of throwing
            // here.
            Pricing = _PricingParser.Parse(document.Root?.Element(PropertyPricing));
            Rented = _RentedParser.Parse(document.Root?.Element(PropertyRented));
            WishList = _WishListParser.Parse(document.Root?.Element(PropertyWishList));
            Ratings = _RatingsParser.Parse(document.Root?.Element(PropertyRatings));
            AverageRatings = _AverageRatingsParser.Parse(document.Root?.Element(PropertyAverageRatings));
            Movies = _MoviesParser.Parse(document.Root?.Element(PropertyMovies));
            ProgramList = _ProgramListParser.Parse(document.Root?.Element(PropertyProgramList));
            Social = _SocialParser.Parse(document.Root?.Element(PropertySocial));
            YourMatch = _MatchesParser.Parse(document.Root?.Element(PropertyYourMatch));
            Tastes = _TasteListParser.Parse(document.Root?.Element(PropertyTastes));
            TitleGenesList = _TitleGenesListParser.Parse(document.Root?.Element(PropertyTitleGenes));
            GeneDefinition = _GeneDefinitionListParser.Parse(document.Root?.Element(PropertyGeneDefinition));
        }
    }
}
