/*
 * Reads a profile wizard response. After the base class parses the shared parts, it takes an
 * integer count of remaining items straight from the root and hands the DisplayList and Movies
 * children to injected parsers. The parsers default to the shared factory instances and can be
 * replaced through the protected constructor.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetProfileWizard : BaseBTAResponse
    {
        internal const string PropertyRemainingProfileItems = "RemainingProfileItems";
        internal const string PropertyDisplayList = "DisplayList";
        internal const string PropertyMovies = "Movies";

        private readonly IParser<XElement, T_DisplayList> _DisplayListParser;
        private readonly IParser<XElement, T_MovieList> _MovieListParser;
        
        #region Constructors

        public BTAResponseGetProfileWizard() : this(ParserFactory.DisplayListParser, ParserFactory.MovieListParser) {  }

        protected BTAResponseGetProfileWizard(IParser<XElement, T_DisplayList> displayListParser, IParser<XElement, T_MovieList> movieListParser)
        {
            _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
            _MovieListParser = movieListParser ?? throw new ArgumentNullException(nameof(movieListParser));
        }

        #endregion Constructors

        public int RemainingProfileItems { get; private set; }
   
        public T_DisplayList DisplayList { get; set; }

        public T_MovieList Movies { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Unlike the next two lines, this one needs a root that has this child holding integer
            // text. For example, <RemainingProfileItems>3</RemainingProfileItems> gives 3, and
            // int.Parse throws on text that is not an integer in int range.
            RemainingProfileItems = int.Parse(document.Root.Element(PropertyRemainingProfileItems).Value);
            DisplayList = _DisplayListParser.Parse(document.Root?.Element(PropertyDisplayList));
            Movies = _MovieListParser.Parse(document.Root?.Element(PropertyMovies));
        }
    }
}
