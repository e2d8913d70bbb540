/*
 * Builds an Airings list by handing each direct Airing child, in document order, to the injected
 * airing parser, and records the element's count attribute. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class AiringsParser : ParserBase<XElement, Airings>
	{
		private readonly IParser<XElement, Airing> _AiringParser;

		public AiringsParser(IParser<XElement, Airing> airingParser)
		{
			_AiringParser = airingParser ?? throw new ArgumentNullException(nameof(airingParser));
		}

		protected override Airings Parse(XElement element)
		{
			Airings res = null;
			if (element != null)
			{
				res = new Airings(element.Elements("Airing").Select(e => _AiringParser.Parse(e)).ToList());

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Airing":

							break;
					}
				}

				foreach (var at in element.Attributes())
				{
					var atName = at.Name.ToString();
					switch (atName)
					{
						case "count":
							// The count is kept as the raw attribute text with no numeric parsing,
							// so a non-numeric count passes through unchanged.
							res.CountByServer = at.Value;
							break;
					}
				}
			}

			return res;
		}
	}
}
