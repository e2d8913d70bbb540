/*
 * Builds one average rating from an element: the MovieRef, AppRef and ProgramRef children go to
 * the three injected reference parsers, and the value attribute becomes a whole number. Children
 * are read before attributes, and a repeated child keeps only its last parse. A null element gives
 * null.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class AverageRatingParser : ParserBase<XElement, T_AverageRating>
	{
		private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;

		private readonly IParser<XElement, T_App_ref> _AppRefParser;

		private readonly IParser<XElement, T_Program_ref> _ProgramRefParser;

		/// <summary>
		/// Every collaborator is required, so a null one throws here at construction instead of
		/// failing later inside Parse.
		/// </summary>
		public AverageRatingParser(IParser<XElement, T_Movie_ref> movieRefParser, IParser<XElement, T_App_ref> appRefParser, IParser<XElement, T_Program_ref> programRefParser)
		{
			_MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
			_AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
			_ProgramRefParser = programRefParser ?? throw new ArgumentNullException(nameof(programRefParser));
		}

		protected override T_AverageRating Parse(XElement element)
		{
			T_AverageRating res = null;
			if (element != null)
			{
				res = new T_AverageRating();

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "MovieRef":
							res.MovieRef = _MovieRefParser.Parse(el);
							break;
						case "AppRef":
							res.AppRef = _AppRefParser.Parse(el);
							break;
						case "ProgramRef":
							res.ProgramRef = _ProgramRefParser.Parse(el);
							break;
					}
				}

				foreach (var at in element.Attributes())
				{
					var atName = at.Name.ToString();
					switch (atName)
					{
						// NumberStyles.Number also accepts a sign, surrounding spaces and
						// thousands separators. With AwayFromZero, "2.5" becomes 3 and "-2.5"
						// becomes -3, and a result outside int range throws on the cast.
						case "value":
							// Parsed with the invariant culture; a decimal average such as "3.5"
							// is rounded to the nearest whole value.
							res.Value = (int)Math.Round(decimal.Parse(at.Value, NumberStyles.Number, CultureInfo.InvariantCulture), MidpointRounding.AwayFromZero);
							break;
					}
				}
			}

			return res;
		}
	}
}
