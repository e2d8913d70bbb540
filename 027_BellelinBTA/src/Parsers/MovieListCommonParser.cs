/*
 * Turns a list element into a T_MovieListCommon by running the injected movie parser over each
 * direct Movie child, in document order. A null element gives null; an element with no Movie
 * children gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieListCommonParser : BTAParserBase, IParser<XElement, T_MovieListCommon>
	{
		readonly IParser<XElement, T_Movie> _MovieParser;

		public MovieListCommonParser(IParser<XElement, T_Movie> movieParser)
		{
			_MovieParser = movieParser ?? throw new ArgumentNullException(nameof(movieParser));
		}

		public T_MovieListCommon Parse(XElement element)
		{
			T_MovieListCommon retObj = null;
			if (element != null)
			{
				retObj = new T_MovieListCommon();
				retObj.AddRange(element.Elements("Movie").Select(e => _MovieParser.Parse(e)));
			}
			return retObj;
		}
	}
}
