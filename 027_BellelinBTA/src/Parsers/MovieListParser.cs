/*
 * Builds a T_MovieList from the direct Movie children, parsed in document order by the injected
 * movie parser, and then reads two count attributes from the list element itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieListParser : BTAParserBase, IParser<XElement, T_MovieList>
	{
		readonly IParser<XElement, T_Movie> _MovieParser;

		public MovieListParser(IParser<XElement, T_Movie> movieParser)
		{
			_MovieParser = movieParser ?? throw new ArgumentNullException(nameof(movieParser));
		}

		public T_MovieList Parse(XElement element)
		{
			T_MovieList retObj = null;
			if (element != null)
			{
				retObj = new T_MovieList();
				retObj.AddRange(element.Elements("Movie").Select(e => _MovieParser.Parse(e)));
				foreach (var attr in element.Attributes())
				{
					switch (attr.Name.ToString())
					{
						// Attribute names are case-sensitive. A non-integer value makes int.Parse
						// throw, so the whole list is lost rather than just the count.
						case "itemsFilteredByParentalControl":
							retObj.TotalItemsFilteredBy = (Int32?)int.Parse(attr.Value);
							break;
						case "totalMovies":
							retObj.TotalMovies = (Int32?)int.Parse(attr.Value);
							break;
					}
				}
			}
			return retObj;
		}
	}
}
