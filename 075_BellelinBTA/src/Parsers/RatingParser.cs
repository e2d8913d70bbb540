/*
 * Builds one T_Rating from an element. MovieRef children may repeat and are gathered into a list,
 * AppRef and ProgramRef go through their own injected parsers, and ID, UID and RateValue are read
 * as values. The count and groupingType attributes are read last, and a null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class RatingParser : ParserBase<XElement, T_Rating>
	{
		private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;

		private readonly IParser<XElement, T_App_ref> _AppRefParser;

		private readonly IParser<XElement, T_Program_ref> _ProgramRefParser;

		public RatingParser(IParser<XElement, T_Movie_ref> movieRefParser, IParser<XElement, T_App_ref> appRefParser, IParser<XElement, T_Program_ref> programRefParser)
		{
			_MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
			_AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
			_ProgramRefParser = programRefParser ?? throw new ArgumentNullException(nameof(programRefParser));
		}

		protected override T_Rating Parse(XElement element)
		{
			T_Rating res = null;
			if (element != null)
			{
				res = new T_Rating();

				var movieRefs = element.Elements("MovieRef").Select(e => _MovieRefParser.Parse(e)).ToList();
				// The list is assigned only when at least one MovieRef exists; with none,
				// MovieRefs keeps whatever value T_Rating was created with instead of an empty
				// list.
				if (movieRefs.Count > 0)
				{
					res.MovieRefs = movieRefs;
				}

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ID":
							res.Id = new T_ID(el.Value);
							break;
						case "UID":
							res.Uid = el.Value;
							break;
						case "RateValue":
							// RateValue must be a whole number: "4.5" throws instead of being
							// rounded.
							res.RateValue = int.Parse(el.Value);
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
						case "count":
							res.CountByServer = int.Parse(at.Value);
							break;
						case "groupingType":
							// First throws if no grouping type matches the attribute text.
							res.GroupingType = T_GroupingTypeEnumerator.Values.First(v => v.Value == at.Value);
							break;
					}
				}
			}

			return res;
		}
	}
}
