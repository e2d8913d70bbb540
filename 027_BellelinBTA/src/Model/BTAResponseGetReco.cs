/*
 * Reads a recommendation response by splitting one XML document into twelve typed sections, each
 * handled by its own injected parser. The parameterless constructor takes every parser from
 * ParserFactory. The protected constructor lets a subclass supply its own: the geo-locate parser
 * goes to the base response, and the other twelve are null-checked and kept in readonly fields.
 * Parse first runs the base parse, then looks up each named child of the root and hands it to the
 * matching parser. Whatever each parser returns is stored in the matching public property.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetReco : BaseBTAResponse
    {
        /// <summary>
        /// The arguments must stay in the same order as the protected constructor's parameters,
        /// geo-locate first. The program list comes from the level-1 parser.
        /// </summary>
        public BTAResponseGetReco():this(
            ParserFactory.GeoLocateParser,
            ParserFactory.PricingParser, 
            ParserFactory.RentedParser, 
            ParserFactory.WishListParser, 
            ParserFactory.RatingsParser, 
            ParserFactory.AverageRatingsParser, 
            ParserFactory.MovieListParser, 
            ParserFactory.ProgramListLevel1Parser,
            ParserFactory.SocialParser, 
            ParserFactory.MatchesParser, 
            ParserFactory.TasteListParser, 
            ParserFactory.TitleGenesListParser, 
            ParserFactory.GeneDefinitionListParser)
        {
                
        }

        /// <summary>
        /// A null for any of the twelve section parsers throws ArgumentNullException naming that
        /// parameter. The geo-locate parser is not checked here and is only passed on to the base.
        /// </summary>
        protected BTAResponseGetReco(
            IStringFilteringParser<XElement,T_GeoLocate> geoLocateParser,
            IParser<XElement,T_Pricing> pricingParser, 
            IParser<XElement, T_Rented> rentedParser, 
            IParser<XElement, T_WishList> wishListParser, 
            IParser<XElement, T_Ratings> ratingsParser, 
            IParser<XElement, T_AverageRatings> averageRatingsParser, 
            IParser<XElement, T_MovieList> moviesParser, 
            IParser<XElement,T_ProgramList> programListParser, 
            IParser<XElement, T_Social> socialParser, 
            IParser<XElement,T_Matches> matchesParser, 
            IParser<XElement,T_TasteList> tasteListParser, 
            IParser<XElement, T_TitleGenesList> titleGenesListParser, 
            IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser) : base (geoLocateParser)
        {
            // The assignment order differs from the parameter order; the two match only by name,
            // so a new parser needs its own line here.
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
        /// Each constant is both the child element name under the root that Parse looks up and the
        /// DataMember name of the matching property. The new modifier hides same-named members of
        /// BaseBTAResponse.
        /// </summary>
        public new const string PropertyPricing = "Pricing";
        public new const string PropertyRented = "Rented";
        public new const string PropertyWishList = "WishList";
        public new const string PropertyRatings = "Ratings";
        public new const string PropertyAverageRatings = "AverageRatings";
        public new const string PropertyMovies = "Movies";
        public new const string PropertyProgramList = "ProgramList";
        public new const string PropertySocial = "Social";
        public new const string PropertyYourMatch = "YourMatch";
        public new const string PropertyTastes = "Tastes";
        public new const string PropertyTitleGenes = "TitleGenes";
        public new const string PropertyGeneDefinition = "GeneDefinition";

        /// <summary>
        /// Set once in the constructor and reused by every call to Parse.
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

        [DataMember(Name = PropertyPricing)]
        public T_Pricing Pricing { get; set; }

        [DataMember(Name = PropertyRented)]
        public T_Rented Rented { get; set; }

        [DataMember(Name = PropertyWishList)]
        public T_WishList WishList { get; set; }

        [DataMember(Name = PropertyRatings)]
        public T_Ratings Ratings { get; set; }

        [DataMember(Name = PropertyAverageRatings)]
        public T_AverageRatings AverageRatings { get; set; }

        [DataMember(Name = PropertyMovies)]
        public T_MovieList Movies { get; set; }

        [DataMember(Name = PropertyProgramList)]
        public T_ProgramList ProgramList { get; set; }

        [DataMember(Name = PropertySocial)]
        public T_Social Social { get; set; }

        /// <summary>
        /// Filled from the YourMatch element by the matches parser.
        /// </summary>
        [DataMember(Name = PropertyYourMatch)]
        public T_Matches YourMatch { get; set; }

        [DataMember(Name = PropertyTastes)]
        public T_TasteList Tastes { get; set; }

        /// <summary>
        /// The property is named TitleGenesList, but it is read from the TitleGenes element.
        /// </summary>
        [DataMember(Name = PropertyTitleGenes)]
        public T_TitleGenesList TitleGenesList { get; set; }

        [DataMember(Name = PropertyGeneDefinition)]
        public T_GeneDefinitionList GeneDefinition { get; set; }

        /// <summary>
        /// Every call overwrites all twelve properties, so nothing from an earlier parse survives.
        /// The document itself must not be null. The ?. only covers a document with no root, and in
        /// that case each parser receives null.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);
            
            // Element returns null when the child is missing, and that null is passed to the
            // parser as it is.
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
