/*
 * Produces a T_Pricing holding one Price per direct Price child, each built by the injected price
 * parser in document order. An element with no Price children gives an empty list, and a null
 * element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class PricingParser : ParserBase<XElement, T_Pricing>
	{
		private readonly IParser<XElement, Price> _PriceParser;

		public PricingParser(IParser<XElement, Price> priceParser)
		{
			_PriceParser = priceParser ?? throw new ArgumentNullException(nameof(priceParser));
		}

		protected override T_Pricing Parse(XElement element)
		{
			T_Pricing res = null;
			if (element != null)
			{
				res = new T_Pricing(element.Elements("Price").Select(e => _PriceParser.Parse(e)).ToList());

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Price":

							break;
					}
				}

				foreach (var at in element.Attributes())
				{
					var atName = at.Name.ToString();
					switch (atName)
					{
					}
				}
			}

			return res;
		}
	}
}
