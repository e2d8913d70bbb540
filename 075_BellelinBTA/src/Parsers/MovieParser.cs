/*
 * Turns one movie element into a T_Movie by trying the detail-level parsers from 0 through 5, and
 * then 100, in order. Only the first parser that returns non-null has its result kept. Each level
 * parser decides on its own whether the element is its kind. The three shown here do this by
 * checking for their marker child. The result object exists for any non-null element, even when
 * every level returns null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MovieParser : ParserBase<XElement, T_Movie>
    {
        private readonly IParser<XElement, G_Movie_DetailLevel0> _MovieDetailLevel0Parser;
        private readonly IParser<XElement, G_Movie_DetailLevel1> _MovieDetailLevel1Parser;
        private readonly IParser<XElement, G_Movie_DetailLevel2> _MovieDetailLevel2Parser;
        private readonly IParser<XElement, G_Movie_DetailLevel3> _MovieDetailLevel3Parser;
        private readonly IParser<XElement, G_Movie_DetailLevel4> _MovieDetailLevel4Parser;
        private readonly IParser<XElement, G_Movie_DetailLevel5> _MovieDetailLevel5Parser;
        private readonly IParser<XElement, G_Movie_DetailLevel100> _MovieDetailLevel100Parser;

        /// <summary>
        /// All seven level parsers are mandatory. Passing null for any of them throws
        /// ArgumentNullException immediately.
        /// </summary>
        public MovieParser(IParser<XElement, G_Movie_DetailLevel0> movieDetailLevel0Parser,
            IParser<XElement, G_Movie_DetailLevel1> movieDetailLevel1Parser,
            IParser<XElement, G_Movie_DetailLevel2> movieDetailLevel2Parser,
            IParser<XElement, G_Movie_DetailLevel3> movieDetailLevel3Parser,
            IParser<XElement, G_Movie_DetailLevel4> movieDetailLevel4Parser,
            IParser<XElement, G_Movie_DetailLevel5> movieDetailLevel5Parser,
            IParser<XElement, G_Movie_DetailLevel100> movieDetailLevel100Parser)
        {
            _MovieDetailLevel0Parser = movieDetailLevel0Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel0Parser));
            _MovieDetailLevel1Parser = movieDetailLevel1Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel1Parser));
            _MovieDetailLevel2Parser = movieDetailLevel2Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel2Parser));
            _MovieDetailLevel3Parser = movieDetailLevel3Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel3Parser));
            _MovieDetailLevel4Parser = movieDetailLevel4Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel4Parser));
            _MovieDetailLevel5Parser = movieDetailLevel5Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel5Parser));
            _MovieDetailLevel100Parser = movieDetailLevel100Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel100Parser));
        }

        protected override T_Movie Parse(XElement element)
        {
            T_Movie result = null;
            if (element != null)
            {
                result = new T_Movie();
                // Each condition assigns a level's result and then tests it, so the chain stops at
                // the first non-null result. For example, if levels 0 to 2 return null and the
                // element carries DetailLevel3, then MovieDetailLevel3 is set. Levels 4, 5 and 100
                // are never called and stay unset. If an element carries both DetailLevel3 and
                // DetailLevel4, the lower level wins because it is tried first.
                if ((result.MovieDetailLevel0 = _MovieDetailLevel0Parser.Parse(element)) == null)
                {
                    if ((result.MovieDetailLevel1 = _MovieDetailLevel1Parser.Parse(element)) == null)
                    {
                        if ((result.MovieDetailLevel2 = _MovieDetailLevel2Parser.Parse(element)) == null)
                        {
                            if ((result.MovieDetailLevel3 = _MovieDetailLevel3Parser.Parse(element)) == null)
                            {
                                if ((result.MovieDetailLevel4 = _MovieDetailLevel4Parser.Parse(element)) == null)
                                {
                                    if ((result.MovieDetailLevel5 = _MovieDetailLevel5Parser.Parse(element)) == null)
                                    {
                                        // Level 100 is reached only after all six numbered levels
                                        // returned null, and its own result may also be null.
                                        result.MovieDetailLevel100 = _MovieDetailLevel100Parser.Parse(element);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }
    }
}
