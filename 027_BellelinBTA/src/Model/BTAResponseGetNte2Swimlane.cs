/*
 * Reads a swimlane response. After the base parsing, seven child elements of the root are each
 * passed to their own injected parser: display list, pricing, rented items, movies, EPG meta,
 * program list and web access. The results are stored in publicly settable properties. The
 * parameterless constructor takes every parser from ParserFactory, uses the level-1 program list
 * parser for ProgramList, and gives the geolocation parser to the base class. The protected
 * constructor lets a subclass inject each parser. This class converts no values itself; how each
 * element is interpreted is left to its parser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetNte2Swimlane : BaseBTAResponse
    {
        public const string PropertyDisplayList = "DisplayList";
        public const string PropertyPricing = "Pricing";
        public const string PropertyRented = "Rented";
        public const string PropertyMovies = "Movies";
        public const string PropertyMeta = "Meta";
        public const string PropertyProgramList = "ProgramList";
        public const string PropertyWebAccess = "WebAccess";

        private readonly IParser<XElement, T_DisplayListSL> _DisplayListParser;
        private readonly IParser<XElement, T_Pricing> _PricingParser;
        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_MovieList> _MoviesParser;
        private readonly IParser<XElement, T_EPGMeta> _MetaParser;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;
        private readonly IParser<XElement, T_WebAccess> _WebAccessParser;

        /// <summary>
        /// Every property here has a public setter, so callers can replace any section after Parse
        /// has filled it.
        /// </summary>
        [DataMember(Name = PropertyDisplayList)]
        public T_DisplayListSL DisplayList { get; set; }
        [DataMember(Name = PropertyPricing)]
        public T_Pricing Pricing { get; set; }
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

        public BTAResponseGetNte2Swimlane()
            : this(
                  ParserFactory.GeoLocateParser,
                  ParserFactory.DisplayListSLParser,
                  ParserFactory.PricingParser,
                  ParserFactory.RentedParser,
                  ParserFactory.MovieListParser,
                  ParserFactory.EPGMetaParser,
                  ParserFactory.ProgramListLevel1Parser,
                  ParserFactory.WebAccessParser
                  )
        { }

        /// <summary>
        /// A null parser throws ArgumentNullException at construction, so Parse can call each field
        /// without a null check.
        /// </summary>
        protected BTAResponseGetNte2Swimlane(
            IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            IParser<XElement, T_DisplayListSL> displayListParser,
            IParser<XElement, T_Pricing> pricingParser,
            IParser<XElement, T_Rented> rentedParser,
            IParser<XElement, T_MovieList> moviesParser,
            IParser<XElement, T_EPGMeta> metaParser,
            IParser<XElement, T_ProgramList> programListParser,
            IParser<XElement, T_WebAccess> webAccessParser
            ) : base(geoLocateParser)
        {

            _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            _MetaParser = metaParser ?? throw new ArgumentNullException(nameof(metaParser));
            _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            _WebAccessParser = webAccessParser ?? throw new ArgumentNullException(nameof(webAccessParser));
        }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is read with ?. here, so a document without a root does not throw in this
            // method. Every parser then receives null, the same as for an absent element, and each
            // parser decides what a null section becomes.
            DisplayList = _DisplayListParser.Parse(document.Root?.Element(PropertyDisplayList));
            Pricing = _PricingParser.Parse(document.Root?.Element(PropertyPricing));
            Rented = _RentedParser.Parse(document.Root?.Element(PropertyRented));
            Movies = _MoviesParser.Parse(document.Root?.Element(PropertyMovies));
            Meta = _MetaParser.Parse(document.Root?.Element(PropertyMeta));
            ProgramList = _ProgramListParser.Parse(document.Root?.Element(PropertyProgramList));
            WebAccess = _WebAccessParser.Parse(document.Root?.Element(PropertyWebAccess));

        }
    }
}
