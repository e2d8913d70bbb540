/*
 * Collects every direct Rating child into a T_AverageRatings list through the injected
 * average-rating parser, then reads the count attribute. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class AverageRatingsParser : ParserBase<XElement, T_AverageRatings>
	{
		private readonly IParser<XElement, T_AverageRating> _AverageRatingParser;

		public AverageRatingsParser(IParser<XElement, T_AverageRating> averageRatingParser)
		{
			_AverageRatingParser = averageRatingParser ?? throw new ArgumentNullException(nameof(averageRatingParser));
		}

		protected override T_AverageRatings Parse(XElement element)
		{
			T_AverageRatings res = null;
			if (element != null)
			{
				// ToList runs the item parser at once, so a bad Rating throws here before any
				// attribute is read.
				res = new T_AverageRatings(element.Elements("Rating").Select(e => _AverageRatingParser.Parse(e)).ToList());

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
						case "count":
							// The count is parsed as an int, unlike the string count kept by the
							// airings parser, so non-numeric text throws.
							res.CountByServer = int.Parse(at.Value);
							break;
					}
				}
			}

			return res;
		}
	}
}
