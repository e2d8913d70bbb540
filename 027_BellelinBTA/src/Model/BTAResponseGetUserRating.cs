/*
 * Parses a user-rating response. After the base class parses the common part, the root's Ratings,
 * AverageRatings, Movies and ProgramList children each go to a parser fixed at construction from
 * ParserFactory. There is no constructor that takes parsers, so they cannot be replaced.
 */
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetUserRating: BaseBTAResponse
    {
        public const string PropertyRatings = "Ratings";
        public const string PropertyAverageRatings = "AverageRatings";
        public const string PropertyMovies = "Movies";
        public const string PropertyProgramList = "ProgramList";


        private readonly IParser<XElement, T_Ratings> _RatingsParser;
        private readonly IParser<XElement, T_AverageRatings> _AverageRatingsParser;
        private readonly IParser<XElement, T_MovieList> _MoviesParser;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;

        /// <summary>
        /// Uses the base class's parameterless constructor and the level 1 program-list parser; the
        /// readonly fields are set only here.
        /// </summary>
        public BTAResponseGetUserRating()
        {
            _RatingsParser = ParserFactory.RatingsParser;
            _AverageRatingsParser = ParserFactory.AverageRatingsParser;
            _MoviesParser = ParserFactory.MovieListParser;
            _ProgramListParser = ParserFactory.ProgramListLevel1Parser;
        }

        [DataMember(Name = PropertyRatings)]
        public T_Ratings Ratings { get; private set; }
        [DataMember(Name = PropertyAverageRatings)]
        public T_AverageRatings AverageRatings { get; private set; }
        [DataMember(Name = PropertyMovies)]
        public T_MovieList Movies { get; private set; }
        /// <summary>
        /// Named Programs in code but serialized, like the XML child it comes from, as ProgramList.
        /// </summary>
        [DataMember(Name = PropertyProgramList)]
        public T_ProgramList Programs { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // Root is dereferenced directly, so a rootless document throws NullReferenceException;
            // missing children reach their parsers as null.
            this.Ratings = _RatingsParser.Parse(document.Root.Element(PropertyRatings));
            this.AverageRatings = _AverageRatingsParser.Parse(document.Root.Element(PropertyAverageRatings));
            this.Movies = _MoviesParser.Parse(document.Root.Element(PropertyMovies));
            this.Programs = _ProgramListParser.Parse(document.Root.Element(PropertyProgramList));
        }
    }
}
