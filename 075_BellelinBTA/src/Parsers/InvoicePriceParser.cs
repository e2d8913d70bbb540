/*
 * Maps an element's ActualPrice, PriceDeterminationResult and USOC children onto an InvoicePrice,
 * ignoring any other children. A null input gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class InvoicePriceParser : ParserBase<XElement, InvoicePrice>
	{
		protected override InvoicePrice Parse(XElement input)
		{
			InvoicePrice res = null;
			if (input != null)
			{
				res = new InvoicePrice();

				foreach (var el in input.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ActualPrice":
							// The invariant culture fixes the decimal point, so "12.50" reads as
							// 12.5 whatever the machine's locale.
							res.ActualPrice = Double.Parse(el.Value, CultureInfo.InvariantCulture);
							break;
						case "PriceDeterminationResult":
							// First throws when the text matches no known result value.
							res.PriceDeterminationResult = T_PriceDeterminationResult.Values.First(x => x.Value == el.Value);
							break;
						case "USOC":
							res.Usoc = el.Value;
							break;
					}
				}

				foreach (var at in input.Attributes())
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
