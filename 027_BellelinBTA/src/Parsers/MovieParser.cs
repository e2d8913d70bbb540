/*
 * Works out which detail level a Movie element carries and stores the result of one level parser
 * on a new T_Movie. The seven level parsers, all required by the constructor, are tried from level
 * 0 through 5 and then 100, and the first one to return a non-null object wins. The level 4 and
 * level 5 parsers shown return null unless the element has their DetailLevel marker child, which
 * is what drives this choice.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieParser : BTAParserBase, IParser<XElement, T_Movie>
	{
		readonly IParser<XElement, G_Movie_DetailLevel0> _MovieDetailLevel0Parser;
		readonly IParser<XElement, G_Movie_DetailLevel1> _MovieDetailLevel1Parser;
		readonly IParser<XElement, G_Movie_DetailLevel2> _MovieDetailLevel2Parser;
		readonly IParser<XElement, G_Movie_DetailLevel3> _MovieDetailLevel3Parser;
		readonly IParser<XElement, G_Movie_DetailLevel4> _MovieDetailLevel4Parser;
		readonly IParser<XElement, G_Movie_DetailLevel5> _MovieDetailLevel5Parser;
		readonly IParser<XElement, G_Movie_DetailLevel100> _MovieDetailLevel100Parser;

		public MovieParser(IParser<XElement, G_Movie_DetailLevel0> movieDetailLevel0Parser, IParser<XElement, G_Movie_DetailLevel1> movieDetailLevel1Parser, IParser<XElement, G_Movie_DetailLevel2> movieDetailLevel2Parser, IParser<XElement, G_Movie_DetailLevel3> movieDetailLevel3Parser, IParser<XElement, G_Movie_DetailLevel4> movieDetailLevel4Parser, IParser<XElement, G_Movie_DetailLevel5> movieDetailLevel5Parser, IParser<XElement, G_Movie_DetailLevel100> movieDetailLevel100Parser)
		{
			_MovieDetailLevel0Parser = movieDetailLevel0Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel0Parser));
			_MovieDetailLevel1Parser = movieDetailLevel1Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel1Parser));
			_MovieDetailLevel2Parser = movieDetailLevel2Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel2Parser));
			_MovieDetailLevel3Parser = movieDetailLevel3Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel3Parser));
			_MovieDetailLevel4Parser = movieDetailLevel4Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel4Parser));
			_MovieDetailLevel5Parser = movieDetailLevel5Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel5Parser));
			_MovieDetailLevel100Parser = movieDetailLevel100Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel100Parser));
		}

		public T_Movie Parse(XElement element)
		{
			T_Movie retObj = null;
			if (element != null)
			{
				retObj = new T_Movie();
				// Each assignment stores the attempt before testing it, so levels that fail leave
				// null on their properties and levels after the winner are never called. If levels
				// 0 to 3 return null and the level 4 parser finds its marker, levels 0 to 3 hold
				// null, level 4 holds the object, and levels 5 and 100 are left untouched. If
				// levels 0 to 5 all return null, level 100's result is stored, whatever it is.
				if ((retObj.MovieDetailLevel0 = _MovieDetailLevel0Parser.Parse(element)) == null)
					if ((retObj.MovieDetailLevel1 = _MovieDetailLevel1Parser.Parse(element)) == null)
						if ((retObj.MovieDetailLevel2 = _MovieDetailLevel2Parser.Parse(element)) == null)
							if ((retObj.MovieDetailLevel3 = _MovieDetailLevel3Parser.Parse(element)) == null)
								if ((retObj.MovieDetailLevel4 = _MovieDetailLevel4Parser.Parse(element)) == null)
									if ((retObj.MovieDetailLevel5 = _MovieDetailLevel5Parser.Parse(element)) == null)
										retObj.MovieDetailLevel100 = _MovieDetailLevel100Parser.Parse(element);
			}
			return retObj;
		}
	}
}
