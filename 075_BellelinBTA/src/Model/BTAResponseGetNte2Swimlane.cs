/*
 * Parses a single swimlane response into display, pricing, rental, movie, metadata, program, web
 * access and title-suffix parts. After the base parsing, each part's root child is handed to its
 * own injected parser, except SuffixName, which is read as plain text. The eight parsers arrive
 * through the protected constructor. The public constructor supplies the ParserFactory defaults,
 * including ProgramListLevelAllInformationParser for the program list.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetNte2Swimlane : BaseBTAResponse
    {
        internal const string PropertyDisplayList = nameof(DisplayList);
        internal const string PropertyPricing = nameof(Pricing);
        internal const string PropertyRented = nameof(Rented);
        internal const string PropertyMovies = nameof(Movies);
        internal const string PropertyMeta = nameof(Meta);
        internal const string PropertyProgramList = nameof(ProgramList);
        internal const string PropertyWebAccess = nameof(WebAccess);
        internal const string PropertySuffixName = nameof(SuffixName);
        internal const string PropertySwimlaneTitleSuffix = nameof(SwimlaneTitleSuffix);
        
        /// <summary>
        /// Each field pairs with one property and one element name constant. DisplayList uses the
        /// swimlane-specific T_DisplayListSL type.
        /// </summary>
        private readonly IParser<XElement, T_DisplayListSL> _DisplayListParser;
        private readonly IParser<XElement, T_Pricing> _PricingParser;
        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_MovieList> _MoviesParser;
        private readonly IParser<XElement, T_EPGMeta> _MetaParser;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;
        private readonly IParser<XElement, T_WebAccess> _WebAccessParser;
        private readonly IParser<XElement, T_SwimlaneTitleSuffix> _SwimlaneTitleSuffixParser;

        /// <summary>
        /// The argument order must match the protected constructor: display, pricing, rented,
        /// movies, meta, program list, web access, suffix.
        /// </summary>
        public BTAResponseGetNte2Swimlane() : this(ParserFactory.DisplayListSLParser, ParserFactory.PricingParser, ParserFactory.RentedParser, ParserFactory.MovieListParser, ParserFactory.EpgMetaParser, ParserFactory.ProgramListLevelAllInformationParser, ParserFactory.WebAccessParser, ParserFactory.SwimlaneTitleSuffixParser) { }

        protected BTAResponseGetNte2Swimlane(
            IParser<XElement, T_DisplayListSL> displayListParser,
            IParser<XElement, T_Pricing> pricingParser,
            IParser<XElement, T_Rented> rentedParser,
            IParser<XElement, T_MovieList> moviesParser,
            IParser<XElement, T_EPGMeta> metaParser,
            IParser<XElement, T_ProgramList> programListParser,
            IParser<XElement, T_WebAccess> webAccessParser,
            IParser<XElement, T_SwimlaneTitleSuffix> swimlaneTitleSuffixParser)
        {
            // A null parser throws ArgumentNullException naming the parameter, so the constructor
            // never returns an instance with a missing parser.
            _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            _MetaParser = metaParser ?? throw new ArgumentNullException(nameof(metaParser));
            _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            _WebAccessParser = webAccessParser ?? throw new ArgumentNullException(nameof(webAccessParser));
            _SwimlaneTitleSuffixParser = swimlaneTitleSuffixParser ?? throw new ArgumentNullException(nameof(swimlaneTitleSuffixParser));
        }

        public T_DisplayListSL DisplayList { get; set; }
        public T_Pricing Pricing { get; set; }
        public T_Rented Rented { get; set; }
        public T_MovieList Movies { get; set; }
        public T_EPGMeta Meta { get; set; }
        public T_ProgramList ProgramList { get; set; }
        public T_WebAccess WebAccess { get; set; }
        public string SuffixName { get; set; }
        public T_SwimlaneTitleSuffix SwimlaneTitleSuffix { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // The root is read once here. When there is no root, the first Element call below
            // throws NullReferenceException.
            var root = document.Root;

            // This method treats each part as optional: a missing child is passed to its parser as
            // null, and the parser decides the result.
            DisplayList = _DisplayListParser.Parse(root.Element(PropertyDisplayList));
            Pricing = _PricingParser.Parse(root.Element(PropertyPricing));
            Rented = _RentedParser.Parse(root.Element(PropertyRented));
            Movies = _MoviesParser.Parse(root.Element(PropertyMovies));
            Meta = _MetaParser.Parse(root.Element(PropertyMeta));
            ProgramList = _ProgramListParser.Parse(root.Element(PropertyProgramList));
            WebAccess = _WebAccessParser.Parse(root.Element(PropertyWebAccess));
            // ?. leaves SuffixName null when the element is absent, while an empty element gives
            // an empty string.
            SuffixName = root.Element(PropertySuffixName)?.Value;
            // The suffix element is read independently of SuffixName, so whether one is present
            // says nothing about the other.
            SwimlaneTitleSuffix = _SwimlaneTitleSuffixParser.Parse(root.Element(PropertySwimlaneTitleSuffix));
        }
    }
}
