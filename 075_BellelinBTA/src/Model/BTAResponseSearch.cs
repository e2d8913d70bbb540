/*
 * Reads a search reply into nine values. After the shared base parse, the root element itself goes
 * to the search-list parser, while eight named children of the root (Pricing, Rented, Ratings,
 * AverageRatings, Movies, Meta, ProgramList, WebAccess) each go to their own parser. The public
 * constructor fills every slot from ParserFactory, and the protected one accepts any set of
 * non-null parsers. G_Search2_list is the type the search-list parser produces, and it holds a
 * DisplayList.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseSearch : BaseBTAResponse
    {
        internal const string PropertyPricing = "Pricing";

        internal const string PropertyRented = "Rented";

        internal const string PropertyRatings = "Ratings";

        internal const string PropertyAverageRatings = "AverageRatings";

        internal const string PropertyMovies = "Movies";

        /// <summary>
        /// Meta is read with the EPG metadata parser, which gives a T_EPGMeta.
        /// </summary>
        internal const string PropertyMeta = "Meta";
        
        internal const string PropertyProgramList = "ProgramList";

        internal const string PropertyWebAccess = "WebAccess";

        private readonly IParser<XElement, G_Search2_list>  _Search2ListParser;
        private readonly IParser<XElement, T_Pricing> _PricingParser;
        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_Ratings> _RatingsParser;
        private readonly IParser<XElement, T_AverageRatings> _AverageRatingsParser;
        private readonly IParser<XElement, T_MovieList>  _MoviesParser;
        private readonly IParser<XElement, T_EPGMeta>  _MetaParser;
        private readonly IParser<XElement, T_ProgramList>  _ProgramListParser;
        private readonly IParser<XElement, T_WebAccess>  _WebAccessParser;


        /// <summary>
        /// The program list is read at the all-information level, with the same parser the
        /// user-rating reply uses.
        /// </summary>
        public BTAResponseSearch() : this(ParserFactory.Search2ListParser, ParserFactory.PricingParser, ParserFactory.RentedParser, ParserFactory.RatingsParser, ParserFactory.AverageRatingsParser, ParserFactory.MovieListParser, ParserFactory.EpgMetaParser, ParserFactory.ProgramListLevelAllInformationParser, ParserFactory.WebAccessParser)
        { }

        /// <summary>
        /// The nine parsers are checked in declaration order; the first null one throws
        /// ArgumentNullException with its parameter name, and the later ones are never looked at.
        /// </summary>
        protected BTAResponseSearch(IParser<XElement, G_Search2_list> search2ListParser, IParser<XElement, T_Pricing> pricingParser, IParser<XElement, T_Rented> rentedParser, IParser<XElement, T_Ratings> ratingsParser, IParser<XElement, T_AverageRatings> averageRatingsParser, IParser<XElement, T_MovieList> moviesParser, IParser<XElement, T_EPGMeta> metaParser, IParser<XElement, T_ProgramList> programListParser, IParser<XElement, T_WebAccess> webAccessParser)
        {
            _Search2ListParser = search2ListParser ?? throw new ArgumentNullException(nameof(search2ListParser));
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _RatingsParser = ratingsParser ?? throw new ArgumentNullException(nameof(ratingsParser));
            _AverageRatingsParser = averageRatingsParser ?? throw new ArgumentNullException(nameof(averageRatingsParser));
            _MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            _MetaParser = metaParser ?? throw new ArgumentNullException(nameof(metaParser));
            _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            _WebAccessParser = webAccessParser ?? throw new ArgumentNullException(nameof(webAccessParser));
        }

        public G_Search2_list SearchList { get; set; }

        public T_Pricing Pricing { get; set; }

        public T_Rented Rented { get; set; }

        public T_Ratings Ratings { get; set; }

        public T_AverageRatings AverageRatings { get; set; }

        public T_MovieList Movies { get; set; }

        public T_EPGMeta Meta { get; set; }

        public T_ProgramList ProgramList { get; set; }

        public T_WebAccess WebAccess { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Held once because every lookup below reads from the same root.
            XElement N = document.Root;

            // Unlike the others, the search list is parsed from the whole root rather than from a
            // child, so its parser receives the full reply element, including the children that
            // are parsed separately below.
            SearchList = _Search2ListParser.Parse(N);

            // From here on N is dereferenced, so a null Root throws NullReferenceException at this
            // line.
            Pricing = _PricingParser.Parse(N.Element(PropertyPricing));

            Rented = _RentedParser.Parse(N.Element(PropertyRented));

            Ratings = _RatingsParser.Parse(N.Element(PropertyRatings));

            AverageRatings = _AverageRatingsParser.Parse(N.Element(PropertyAverageRatings));

            Movies = _MoviesParser.Parse(N.Element(PropertyMovies));

            Meta = _MetaParser.Parse(N.Element(PropertyMeta));

            ProgramList = _ProgramListParser.Parse(N.Element(PropertyProgramList));

            // Any of the eight children may be absent, and each parser then receives null.
            WebAccess = _WebAccessParser.Parse(N.Element(PropertyWebAccess));
        }
    }

    /// <summary>
    /// Holds the search-list parser's result; PropertyDisplayList keeps the matching name string.
    /// </summary>
    public class G_Search2_list
    {
        internal const string PropertyDisplayList = "DisplayList";


        public T_DisplayList DisplayList { get; set; }
    }
}
