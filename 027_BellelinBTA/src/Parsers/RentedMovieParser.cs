/*
 * Reads the movie part of a rented item: a MovieRef child through the injected reference parser,
 * and RootCategory as plain text.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
namespace Bellelin.BTA.Parsers
{	
	public class RentedMovieParser : BTAParserBase, IParser<XElement, G_RentedMovie>
	{
		private IParser<XElement, T_Movie_ref> _MovieRefParser;
		public RentedMovieParser(IParser<XElement, T_Movie_ref> movieRefParser)
		{
			_MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
		}
		public G_RentedMovie Parse(XElement parent)
		{
			G_RentedMovie result = null;
			// Only a null parent yields null; an element with neither child still gives a non-null
			// object with default fields.
			if( parent != null )
			{
				result = new G_RentedMovie();
				foreach(XElement el in parent.Elements())
				{
					// Children are matched on the full name, including any namespace; others are
					// ignored and a later duplicate overwrites.
					switch(el.Name.ToString())
					{
						case "MovieRef":
							result.MovieRef = _MovieRefParser.Parse(el);
							break;
						case "RootCategory":
							result.RootCategory = el.Value;
							break;
					}
				}
				foreach (XAttribute attr in parent.Attributes())
				{
					switch(attr.Name.ToString())
					{
					}
				}
			}
			return result;
		}
	}	
}
