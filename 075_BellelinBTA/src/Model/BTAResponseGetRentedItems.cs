/*
 * Reads a rented items response into five properties that only Parse sets. The base class parses
 * the shared parts first. Then the Rented, Movies, Meta, ProgramList and WebAccess children of the
 * root each go to their own injected parser. The default constructor takes these parsers from the
 * factory, using ProgramListLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser for the
 * program list, and the protected constructor lets a subclass supply others.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetRentedItems : BaseBTAResponse
    {
        internal const string PropertyRented = "Rented";
        internal const string PropertyMovies = "Movies";
        internal const string PropertyMeta = "Meta";
        internal const string PropertyProgramList = "ProgramList";
        internal const string PropertyWebAccess = "WebAccess";

        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_MovieList> _MoviesParser;
        private readonly IParser<XElement, T_EPGMeta> _MetaParser;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;
        private readonly IParser<XElement, T_WebAccess> _WebAccessParser;

        /// <summary>
        /// Factory arguments follow the protected constructor's order: rented, movies, meta,
        /// program list, web access. Each has a distinct type, so a wrong order fails to compile.
        /// </summary>
        public BTAResponseGetRentedItems() : this(ParserFactory.RentedParser, ParserFactory.MovieListParser,
                                                    ParserFactory.EpgMetaParser,
                                                    ParserFactory.ProgramListLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser,
                                                    ParserFactory.WebAccessParser) { }

        /// <summary>
        /// Each null parser throws ArgumentNullException at once, checked in parameter order.
        /// </summary>
        protected BTAResponseGetRentedItems(IParser<XElement, T_Rented> rentedParser, IParser<XElement, T_MovieList> moviesParser,
                                            IParser<XElement, T_EPGMeta> metaParser, IParser<XElement, T_ProgramList> programListParser,
                                            IParser<XElement, T_WebAccess> webAccessParser)
        {
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            _MetaParser = metaParser ?? throw new ArgumentNullException(nameof(metaParser));
            _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            _WebAccessParser = webAccessParser ?? throw new ArgumentNullException(nameof(webAccessParser));
        }

        public T_Rented Rented { get; private set; }

        public T_MovieList Movies { get; private set; }

        public T_EPGMeta Meta { get; private set; }

        public T_ProgramList ProgramList { get; private set; }

        public T_WebAccess WebAccess { get; private set; }

        /// <summary>
        /// Root is dereferenced directly, so a document with no root throws NullReferenceException
        /// here. Missing children are passed to their parsers as null. If one parser throws, the
        /// properties after it keep their earlier values.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            Rented = _RentedParser.Parse(document.Root.Element(PropertyRented));
            Movies = _MoviesParser.Parse(document.Root.Element(PropertyMovies));
            Meta = _MetaParser.Parse(document.Root.Element(PropertyMeta));
            ProgramList = _ProgramListParser.Parse(document.Root.Element(PropertyProgramList));
            WebAccess = _WebAccessParser.Parse(document.Root.Element(PropertyWebAccess));
        }
    }
}
