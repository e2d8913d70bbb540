using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// Deserialized Search response
    /// </summary>
    public class SELTANEXResponseSearch : BaseSELTANEXResponse {
        /// <summary>
        /// Property 'DisplayList' mapped onto property <see cref="DisplayList"/>.
        /// </summary>
        public const string PropertyDisplayList = "DisplayList";

        /// <summary>
        /// Property 'Pricing' mapped onto property <see cref="Pricing"/>.
        /// </summary>
        public const string PropertyPricing = "Pricing";

        /// <summary>
        /// Property 'Rented' mapped onto property <see cref="Rented"/>.
        /// </summary>
        public const string PropertyRented = "Rented";

        /// <summary>
        /// Property 'Ratings' mapped onto property <see cref="Ratings"/>.
        /// </summary>
        public const string PropertyRatings = "Ratings";

        /// <summary>
        /// Property 'AverageRatings' mapped onto property <see cref="AverageRatings"/>.
        /// </summary>
        public const string PropertyAverageRatings = "AverageRatings";

        /// <summary>
        /// Property 'Movies' mapped onto property <see cref="Movies"/>.
        /// </summary>
        public const string PropertyMovies = "Movies";

        /// <summary>
        /// Property 'Meta' mapped onto property <see cref="Meta"/>.
        /// </summary>
        public const string PropertyMeta = "Meta";

        /// <summary>
        /// Property 'ProgramList' mapped onto property <see cref="ProgramList"/>.
        /// </summary>
        public const string PropertyProgramList = "ProgramList";

        /// <summary>
        /// Property 'WebAccess' mapped onto property <see cref="WebAccess"/>.
        /// </summary>
        public const string PropertyWebAccess = "WebAccess";

        /// <summary>
        /// Parser for <see cref="DisplayList"/> property
        /// </summary>
        private readonly IParser<XElement, T_DisplayList> _DisplayListParser;

        /// <summary>
        /// Parser for <see cref="Pricing"/> property
        /// </summary>
        private readonly IParser<XElement, T_Pricing> _PricingParser;

        /// <summary>
        /// Parser for <see cref="Rented"/> property
        /// </summary>
        private readonly IParser<XElement, T_Rented> _RentedParser;

        /// <summary>
        /// Parser for <see cref="Ratings"/> property
        /// </summary>
        private readonly IParser<XElement, T_Ratings> _RatingsParser;

        /// <summary>
        /// Parser for <see cref="AverageRatings"/> property
        /// </summary>
        private readonly IParser<XElement, T_AverageRatings> _AverageRatingsParser;

        /// <summary>
        /// Parser for <see cref="Movies"/> property
        /// </summary>
        private readonly IParser<XElement, T_MovieList> _MoviesParser;

        /// <summary>
        /// Parser for <see cref="Meta"/> property
        /// </summary>
        private readonly IParser<XElement, T_EPGMeta> _MetaParser;

        /// <summary>
        /// Parser for <see cref="ProgramList"/> property
        /// </summary>
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;

        /// <summary>
        /// Parser for <see cref="WebAccess"/> property
        /// </summary>
        private readonly IParser<XElement, T_WebAccess> _WebAccessParser;

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseSearch() :
            this(ParserFactory.GeoLocateParser,
                 ParserFactory.DisplayListParser,
                 ParserFactory.PricingParser,
                 ParserFactory.RentedParser,
                 ParserFactory.RatingsParser,
                 ParserFactory.AverageRatingsParser,
                 ParserFactory.MovieListParser,
                 ParserFactory.EPGMetaParser,
                 ParserFactory.ProgramListLevel1Parser,
                 ParserFactory.WebAccessParser) { }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="geoLocateParser">GeoLocate parser</param>
        /// <param name="displayListParser">Parser for <see cref="SELTANEXResponseSearch.DisplayList"/> property</param>
        /// <param name="pricingParser">Parser for <see cref="SELTANEXResponseSearch.Pricing"/> property</param>
        /// <param name="rentedParser">Parser for <see cref="SELTANEXResponseSearch.Rented"/> property</param>
        /// <param name="ratingsParser">Parser for <see cref="SELTANEXResponseSearch.Ratings"/> property</param>
        /// <param name="averageRatingsParser">Parser for <see cref="SELTANEXResponseSearch.AverageRatings"/> property</param>
        /// <param name="moviesParser">Parser for <see cref="SELTANEXResponseSearch.Movies"/> property</param>
        /// <param name="metaParser">Parser for <see cref="SELTANEXResponseSearch.Meta"/> property</param>
        /// <param name="programListParser">Parser for <see cref="SELTANEXResponseSearch.ProgramList"/> property</param>
        /// <param name="webAccessParser">Parser for <see cref="SELTANEXResponseSearch.WebAccess"/> property</param>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseSearch(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
                                    IParser<XElement, T_DisplayList> displayListParser,
                                    IParser<XElement, T_Pricing> pricingParser,
                                    IParser<XElement, T_Rented> rentedParser,
                                    IParser<XElement, T_Ratings> ratingsParser,
                                    IParser<XElement, T_AverageRatings> averageRatingsParser,
                                    IParser<XElement, T_MovieList> moviesParser,
                                    IParser<XElement, T_EPGMeta> metaParser,
                                    IParser<XElement, T_ProgramList> programListParser,
                                    IParser<XElement, T_WebAccess> webAccessParser)
            : base(geoLocateParser) {
            // Every injected parser is checked for null here, so Parse calls them all without
            // checks. The checks stop at the first null argument, in parameter order.
            _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _RatingsParser = ratingsParser ?? throw new ArgumentNullException(nameof(ratingsParser));
            _AverageRatingsParser = averageRatingsParser ?? throw new ArgumentNullException(nameof(averageRatingsParser));
            _MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            _MetaParser = metaParser ?? throw new ArgumentNullException(nameof(metaParser));
            // The default constructor passes the level-one program list parser for this slot.
            _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            _WebAccessParser = webAccessParser ?? throw new ArgumentNullException(nameof(webAccessParser));
        }

        /// <summary>
        /// <see cref="PropertyDisplayList"/>
        /// </summary>
        [DataMember(Name = PropertyDisplayList)]
        public T_DisplayList DisplayList { get; set; }

        /// <summary>
        /// <see cref="PropertyPricing"/>
        /// </summary>
        [DataMember(Name = PropertyPricing)]
        public T_Pricing Pricing { get; set; }

        /// <summary>
        /// <see cref="PropertyRented"/>
        /// </summary>
        [DataMember(Name = PropertyRented)]
        public T_Rented Rented { get; set; }

        /// <summary>
        /// <see cref="PropertyRatings"/>
        /// </summary>
        [DataMember(Name = PropertyRatings)]
        public T_Ratings Ratings { get; set; }

        /// <summary>
        /// <see cref="PropertyAverageRatings"/>
        /// </summary>
        [DataMember(Name = PropertyAverageRatings)]
        public T_AverageRatings AverageRatings { get; set; }

        /// <summary>
        /// <see cref="PropertyMovies"/>
        /// </summary>
        [DataMember(Name = PropertyMovies)]
        public T_MovieList Movies { get; set; }

        /// <summary>
        /// <see cref="PropertyMeta"/>
        /// </summary>
        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; set; }

        /// <summary>
        /// <see cref="PropertyProgramList"/>
        /// </summary>
        [DataMember(Name = PropertyProgramList)]
        public T_ProgramList ProgramList { get; set; }

        /// <summary>
        /// <see cref="PropertyWebAccess"/>
        /// </summary>
        [DataMember(Name = PropertyWebAccess)]
        public T_WebAccess WebAccess { get; set; }

        /// <summary>
        /// Parse XDocument to business model
        /// </summary>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        public override void Parse(XDocument document) {
            // Base fields are parsed before the nine sections.
            base.Parse(document);

            // The nine sections are independent and all optional at this level. Each missing
            // element passes null to its own parser, and one missing section does not stop the
            // others.
            DisplayList = _DisplayListParser.Parse(document.Root?.Element(PropertyDisplayList));
            Pricing = _PricingParser.Parse(document.Root?.Element(PropertyPricing));
            Rented = _RentedParser.Parse(document.Root?.Element(PropertyRented));
            Ratings = _RatingsParser.Parse(document.Root?.Element(PropertyRatings));
            AverageRatings = _AverageRatingsParser.Parse(document.Root?.Element(PropertyAverageRatings));
            // The XML element is Movies, and it is parsed into a movie list.
            Movies = _MoviesParser.Parse(document.Root?.Element(PropertyMovies));
            Meta = _MetaParser.Parse(document.Root?.Element(PropertyMeta));
            // ProgramList is parsed by the parser injected at construction, which by default is
            // the level-one variant.
            ProgramList = _ProgramListParser.Parse(document.Root?.Element(PropertyProgramList));
            // This is the last section. If a parser throws partway through, the properties
            // assigned earlier in this method keep their new values.
            WebAccess = _WebAccessParser.Parse(document.Root?.Element(PropertyWebAccess));
        }
    }
}
