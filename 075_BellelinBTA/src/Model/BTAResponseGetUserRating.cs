/*
 * Reads a user-rating reply. The base parse runs first, then four children of the root (Ratings,
 * AverageRatings, Movies, ProgramList) are each handed to a parser taken from ParserFactory. The
 * results are exposed through properties that only this class can set.
 */
using Bellelin.BTA.Parsers;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetUserRating : BaseBTAResponse
    {
        internal const string PropertyRatings = "Ratings";

        internal const string PropertyAverageRatings = "AverageRatings";

        internal const string PropertyMovies = "Movies";

        internal const string PropertyProgramList = "ProgramList";

        private readonly IParser<XElement,  T_Ratings> _RatingsParser;

        private readonly IParser<XElement, T_AverageRatings> _AverageRatingsParser;

        private readonly IParser<XElement, T_MovieList> _MoviesParser;

        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;


        /// <summary>
        /// The parsers come fixed from ParserFactory; this class has no constructor that accepts
        /// other parsers, and ProgramList is read at the all-information level.
        /// </summary>
        public BTAResponseGetUserRating()
        {
            _RatingsParser = ParserFactory.RatingsParser;

            _AverageRatingsParser = ParserFactory.AverageRatingsParser;

            _MoviesParser = ParserFactory.MovieListParser;

            _ProgramListParser = ParserFactory.ProgramListLevelAllInformationParser;
        }


        public T_Ratings Ratings { get; private set; }

        public T_AverageRatings AverageRatings { get; private set; }

        public T_MovieList Movies { get; private set; }

        public T_ProgramList Programs { get; private set; }


        /// <summary>
        /// Root is dereferenced directly, so a document must have a root element; a missing child
        /// reaches its parser as null, because XContainer.Element returns null when nothing
        /// matches.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            Ratings = _RatingsParser.Parse(document.Root.Element(PropertyRatings));

            AverageRatings = _AverageRatingsParser.Parse(document.Root.Element(PropertyAverageRatings));

            Movies = _MoviesParser.Parse(document.Root.Element(PropertyMovies));

            Programs = _ProgramListParser.Parse(document.Root.Element(PropertyProgramList));
        }
    }
}
