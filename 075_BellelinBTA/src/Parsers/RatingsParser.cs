/*
 * Collects each direct Rating child into T_Ratings through the injected rating parser, then reads
 * the totalRatings and count attributes as integers. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class RatingsParser : ParserBase<XElement, T_Ratings>
	{
		private readonly IParser<XElement, T_Rating> _RatingParser;

		public RatingsParser(IParser<XElement, T_Rating> ratingParser)
		{
			_RatingParser = ratingParser ?? throw new ArgumentNullException(nameof(ratingParser));
		}

		protected override T_Ratings Parse(XElement element)
		{
			T_Ratings res = null;
			if (element != null)
			{
				res = new T_Ratings(element.Elements("Rating").Select(e => _RatingParser.Parse(e)).ToList());

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Rating":

							break;
					}
				}

				foreach (var at in element.Attributes())
				{
					var atName = at.Name.ToString();
					switch (atName)
					{
						case "totalRatings":
							// totalRatings and count are stored separately, and neither is
							// compared with the number of Rating children that were parsed.
							res.TotalRatings = int.Parse(at.Value);
							break;
						case "count":
							res.CountByServer = int.Parse(at.Value);
							break;
					}
				}
			}

			return res;
		}
	}
}
