/*
 * Parses every direct Movie child of an element with the injected movie parser and appends the
 * results to a new T_MovieListCommon in document order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MovieListCommonParser : ParserBase<XElement, T_MovieListCommon>
    {
        private readonly IParser<XElement, T_Movie> _MovieParser;

        public MovieListCommonParser(IParser<XElement, T_Movie> movieParser)
        {
            _MovieParser = movieParser ?? throw new ArgumentNullException(nameof(movieParser));
        }

        protected override T_MovieListCommon Parse(XElement element)
        {
            T_MovieListCommon result = null;
            if (element != null)
            {
                result = new T_MovieListCommon();
                // Only direct children named exactly Movie count. With none, the result is an
                // empty collection, not null.
                result.AddRange(element.Elements("Movie").Select(e => _MovieParser.Parse(e)));
            }

            return result;
        }
    }
}
