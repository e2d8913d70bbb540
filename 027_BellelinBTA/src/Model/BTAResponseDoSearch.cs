/*
 * Holds a parsed search response. After the base response parses its own part, each of thirteen
 * child elements of the document root goes to its own parser, and the result is stored in the
 * matching property. The parsers are fixed at construction, either taken from ParserFactory by the
 * public constructor or supplied through the protected one, and kept in readonly fields. Calling
 * Parse again overwrites every property with the new document's results.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class BTAResponseDoSearch : BaseBTAResponse
    {
        #region Constants
        /// <summary>
        /// Each Property constant is both the DataMember name of a property and the exact,
        /// namespace-free name of the root child that Parse reads for it.
        /// </summary>
        public const string PropertyDisplayList = "DisplayList";
        public const String PropertyPricing = "Pricing";
        public const String PropertyRented = "Rented";
        public const String PropertyWishList = "WishList";
        public const String PropertyRatings = "Ratings";
        public const String PropertyAverageRatings = "AverageRatings";
        public const String PropertyMovies = "Movies";
        public const String PropertyMeta = "Meta";
        /// <summary>
        /// Read by the level-3 program list parser when the default constructor is used.
        /// </summary>
        public const String PropertyProgramList = "ProgramList";
        /// <summary>
        /// YourMatch is parsed into T_Matches, so the element name and the result type do not match
        /// by name.
        /// </summary>
        public const String PropertyYourMatch = "YourMatch";
        public const String PropertySocial = "Social";
        public const String PropertyTitleGenes = "TitleGenes";
        public const String PropertyGeneDefinition = "GeneDefinition";
        #endregion

        #region Interface
        [DataMember(Name = PropertyDisplayList)]
        public T_DisplayList DisplayList { get; set; }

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

        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; set; }

        [DataMember(Name = PropertyProgramList)]
        public T_ProgramList ProgramList { get; set; }

        [DataMember(Name = PropertyYourMatch)]
        public T_Matches YourMatch { get; set; }

        [DataMember(Name = PropertySocial)]
        public T_Social Social { get; set; }

        [DataMember(Name = PropertyTitleGenes)]
        public T_TitleGenesList TitleGenes { get; set; }

        [DataMember(Name = PropertyGeneDefinition)]
        public T_GeneDefinitionList GeneDefinition { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Takes every parser from ParserFactory. ProgramListLevel3Parser is used for the program
        /// list, and GeoLocateParser is passed to the base.
        /// </summary>
        public BTAResponseDoSearch ()
            : this(ParserFactory.GeoLocateParser, ParserFactory.DisplayListParser, ParserFactory.PricingParser, ParserFactory.RentedParser, ParserFactory.WishListParser, ParserFactory.RatingsParser, ParserFactory.AverageRatingsParser, ParserFactory.MovieListParser, ParserFactory.EPGMetaParser, ParserFactory.ProgramListLevel3Parser, ParserFactory.MatchesParser, ParserFactory.SocialParser, ParserFactory.TitleGenesListParser, ParserFactory.GeneDefinitionListParser)
        {
            // Nothing to do.
        }


        /// <summary>
        /// Lets a subclass supply its own parsers. The geo-locate parser goes to the base
        /// constructor unchecked here. Each other parser is checked and stored, and a null one
        /// throws ArgumentNullException carrying its parameter name.
        /// </summary>
        protected BTAResponseDoSearch(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_DisplayList> displayListParser, IParser<XElement, T_Pricing> pricingParser, IParser<XElement, T_Rented> rentedParser, IParser<XElement, T_WishList> wishListParser, IParser<XElement, T_Ratings> ratingsParser, IParser<XElement, T_AverageRatings> averageRatingsParser, IParser<XElement, T_MovieList> moviesParser, IParser<XElement, T_EPGMeta> epgMetaParser, IParser<XElement, T_ProgramList> programListParser, IParser<XElement, T_Matches> matchesParser, IParser<XElement, T_Social> socialParser, IParser<XElement, T_TitleGenesList> titleGenesListParser, IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
            : base(geoLocateParser)
        {
            if (displayListParser == null)
                throw new ArgumentNullException("displayListParser");
            _DisplayListParser = displayListParser;

            if (pricingParser == null)
                throw new ArgumentNullException("pricingParser");
            _PricingParser = pricingParser;

            if (rentedParser == null)
                throw new ArgumentNullException("rentedParser");
            _RentedParser = rentedParser;

            if (wishListParser == null)
                throw new ArgumentNullException("wishListParser");
            _WishListParser = wishListParser;

            if (ratingsParser == null)
                throw new ArgumentNullException("ratingsParser");
            _RatingsParser = ratingsParser;

            if (averageRatingsParser == null)
                throw new ArgumentNullException("averageRatingsParser");
            _AverageRatingsParser = averageRatingsParser;

            if (moviesParser == null)
                throw new ArgumentNullException("moviesParser");
            _MoviesParser = moviesParser;

            if (epgMetaParser == null)
                throw new ArgumentNullException("epgMetaParser");
            _EPGMetaParser = epgMetaParser;

            if (programListParser == null)
                throw new ArgumentNullException("programListParser");
            _ProgramListParser = programListParser;

            if (socialParser == null)
                throw new ArgumentNullException("socialParser");
            _SocialParser = socialParser;

            if (titleGenesListParser == null)
                throw new ArgumentNullException("titleGenesListParser");
            _TitleGenesListParser = titleGenesListParser;

            if (geneDefinitionListParser == null)
                throw new ArgumentNullException("geneDefinitionListParser");
            _GeneDefinitionListParser = geneDefinitionListParser;

            // Checked last although it is passed eleventh. When several parsers are null, the
            // exception names the first null one in check order, not in parameter order.
            if (matchesParser == null)
                throw new ArgumentNullException("matchesParser");
            _MatchesParser = matchesParser;
        }
        #endregion

        #region Privates
        /// <summary>
        /// The readonly fields keep the parsers given at construction for the whole life of the
        /// instance.
        /// </summary>
        private readonly IParser<XElement, T_DisplayList> _DisplayListParser;
        private readonly IParser<XElement, T_Pricing> _PricingParser;
        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_WishList> _WishListParser;
        private readonly IParser<XElement, T_Ratings> _RatingsParser;
        private readonly IParser<XElement, T_AverageRatings> _AverageRatingsParser;
        private readonly IParser<XElement, T_MovieList> _MoviesParser;
        private readonly IParser<XElement, T_EPGMeta> _EPGMetaParser;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;
        private readonly IParser<XElement, T_Matches> _MatchesParser;
        private readonly IParser<XElement, T_Social> _SocialParser;
        private readonly IParser<XElement, T_TitleGenesList> _TitleGenesListParser;
        private readonly IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;
        #endregion

        /// <summary>
        /// The document must not be null, because Root is read directly after the base call. A null
        /// Root only makes each parser receive null.
        /// </summary>
        public override void Parse(XDocument document)
        {
            // Base parsing runs first, so base-level state is filled before the child sections.
            base.Parse(document);
            // Element returns the first child with that name, or null when it is absent. What a
            // parser returns for null is up to that parser, and the result replaces the property
            // either way.
            this.DisplayList = _DisplayListParser.Parse(document.Root?.Element(PropertyDisplayList));
            this.Pricing = _PricingParser.Parse(document.Root?.Element(PropertyPricing));
            this.Rented = _RentedParser.Parse(document.Root?.Element(PropertyRented));
            this.WishList = _WishListParser.Parse(document.Root?.Element(PropertyWishList));
            this.Ratings = _RatingsParser.Parse(document.Root?.Element(PropertyRatings));
            this.AverageRatings = _AverageRatingsParser.Parse(document.Root?.Element(PropertyAverageRatings));
            this.Movies = _MoviesParser.Parse(document.Root?.Element(PropertyMovies));
            this.Meta = _EPGMetaParser.Parse(document.Root?.Element(PropertyMeta));
            this.ProgramList = _ProgramListParser.Parse(document.Root?.Element(PropertyProgramList));
            this.YourMatch = _MatchesParser.Parse(document.Root?.Element(PropertyYourMatch));
            this.Social = _SocialParser.Parse(document.Root?.Element(PropertySocial));
            this.TitleGenes = _TitleGenesListParser.Parse(document.Root?.Element(PropertyTitleGenes));
            // Each section is looked up separately by name, so the order of elements in the
            // document does not matter.
            this.GeneDefinition = _GeneDefinitionListParser.Parse(document.Root?.Element(PropertyGeneDefinition));
        }
    }
}
