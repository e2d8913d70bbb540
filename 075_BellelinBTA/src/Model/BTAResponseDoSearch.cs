/*
 * Parses a search response into thirteen independent sections. Each section is read from a
 * same-named child of the response root by its own injected parser. The public constructor wires
 * in the factory's default parsers, and the protected constructor lets subclasses substitute any
 * of them but rejects null. Parse fills the properties in a fixed order after the base parse. The
 * class is marked Obsolete, and G_Search_list beside it only carries a display list.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class BTAResponseDoSearch : BaseBTAResponse
    {

        #region Constants

        /// <summary>
        /// These constants are public here, unlike the other responses' constants. Each one serves
        /// twice: as the child element name that Parse reads and as the DataMember name of the
        /// matching property, so renaming one changes both.
        /// </summary>
        public const string PropertyDisplayList = "DisplayList";

        public const string PropertyPricing = "Pricing";

        public const string PropertyRented = "Rented";

        public const string PropertyWishList = "WishList";

        public const string PropertyRatings = "Ratings";

        public const string PropertyAverageRatings = "AverageRatings";

        public const string PropertyMovies = "Movies";

        public const string PropertyMeta = "Meta";

        public const string PropertyProgramList = "ProgramList";

        public const string PropertyYourMatch = "YourMatch";

        public const string PropertySocial = "Social";

        public const string PropertyTitleGenes = "TitleGenes";

        public const string PropertyGeneDefinition = "GeneDefinition";

        #endregion

        #region Fields

        /// <summary>
        /// There is one parser per section. Each is assigned once in the protected constructor and
        /// never replaced, so repeated Parse calls on the same instance reuse the same parsers and
        /// overwrite every property.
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

        #region Constructor

        /// <summary>
        /// The argument order must match the protected constructor's parameters, where the matches
        /// parser sits between the program-list and social parsers. The program-list slot receives
        /// ProgramListLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser rather than a plain
        /// program-list parser.
        /// </summary>
        public BTAResponseDoSearch()
            : this(ParserFactory.DisplayListParser, ParserFactory.PricingParser, ParserFactory.RentedParser, ParserFactory.WishListParser,
                  ParserFactory.RatingsParser, ParserFactory.AverageRatingsParser, ParserFactory.MovieListParser,
                  ParserFactory.EpgMetaParser, ParserFactory.ProgramListLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser,
                  ParserFactory.MatchesParser, ParserFactory.SocialParser, ParserFactory.TitleGenesListParser, ParserFactory.GeneDefinitionListParser)
        {
        }

        /// <summary>
        /// Every parser is null-checked, with a throw that names the parameter. The assignments run
        /// in a different order from the parameters, with matches checked last. So if both
        /// matchesParser and socialParser are null, the exception names socialParser, because that
        /// check comes first.
        /// </summary>
        protected BTAResponseDoSearch(IParser<XElement, T_DisplayList> displayListParser, IParser<XElement, T_Pricing> pricingParser,
                                      IParser<XElement, T_Rented> rentedParser, IParser<XElement, T_WishList> wishListParser,
                                      IParser<XElement, T_Ratings> ratingsParser, IParser<XElement, T_AverageRatings> averageRatingsParser,
                                      IParser<XElement, T_MovieList> moviesParser, IParser<XElement, T_EPGMeta> epgMetaParser,
                                      IParser<XElement, T_ProgramList> programListParser, IParser<XElement, T_Matches> matchesParser,
                                      IParser<XElement, T_Social> socialParser, IParser<XElement, T_TitleGenesList> titleGenesListParser,
                                      IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
        {
            this._DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
            this._PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            this._RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            this._WishListParser = wishListParser ?? throw new ArgumentNullException(nameof(wishListParser));
            this._RatingsParser = ratingsParser ?? throw new ArgumentNullException(nameof(ratingsParser));
            this._AverageRatingsParser = averageRatingsParser ?? throw new ArgumentNullException(nameof(averageRatingsParser));
            this._MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            this._EPGMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
            this._ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            this._SocialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
            this._TitleGenesListParser = titleGenesListParser ?? throw new ArgumentNullException(nameof(titleGenesListParser));
            this._GeneDefinitionListParser = geneDefinitionListParser ?? throw new ArgumentNullException(nameof(geneDefinitionListParser));
            this._MatchesParser = matchesParser ?? throw new ArgumentNullException(nameof(matchesParser));
        }

        #endregion

        #region Properties

        #region DataMembers

        /// <summary>
        /// The DataMember names come from the same constants that Parse reads, so the serialized
        /// names equal the XML element names. For example, the T_Matches property is named
        /// YourMatch and the T_EPGMeta property Meta.
        /// </summary>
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

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is null-conditional throughout, so a document without a root, or a missing
            // child, sends null to that section's parser. What each parser returns for null
            // decides the property's value. The sections are independent, so if one parser throws,
            // the earlier properties are already replaced and the later ones keep their previous
            // values.
            DisplayList = _DisplayListParser.Parse(document.Root?.Element(PropertyDisplayList));
            this.Pricing = this._PricingParser.Parse(document.Root?.Element(PropertyPricing));
            this.Rented = this._RentedParser.Parse(document.Root?.Element(PropertyRented));
            this.WishList = this._WishListParser.Parse(document.Root?.Element(PropertyWishList));
            this.Ratings = this._RatingsParser.Parse(document.Root?.Element(PropertyRatings));
            this.AverageRatings = this._AverageRatingsParser.Parse(document.Root?.Element(PropertyAverageRatings));
            this.Movies = this._MoviesParser.Parse(document.Root?.Element(PropertyMovies));
            this.Meta = this._EPGMetaParser.Parse(document.Root?.Element(PropertyMeta));
            this.ProgramList = this._ProgramListParser.Parse(document.Root?.Element(PropertyProgramList));
            this.YourMatch = this._MatchesParser.Parse(document.Root?.Element(PropertyYourMatch));
            this.Social = this._SocialParser.Parse(document.Root?.Element(PropertySocial));
            this.TitleGenes = this._TitleGenesListParser.Parse(document.Root?.Element(PropertyTitleGenes));
            this.GeneDefinition = this._GeneDefinitionListParser.Parse(document.Root?.Element(PropertyGeneDefinition));
        }

        #endregion

    }

    /// <summary>
    /// Holds only a display list, with a constant naming its DisplayList element, the same name
    /// BTAResponseDoSearch reads. It has no parsing logic of its own.
    /// </summary>
    public class G_Search_list
    {

        #region Constants

        internal const string PropertyDisplayList = "DisplayList";

        #endregion

        #region Properties

        public T_DisplayList DisplayList { get; set; }

        #endregion

    }

}
