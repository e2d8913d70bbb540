/*
 * Assembles a Price by sending each MovieRef, AppRef, Upselling and InvoicePrice child to its
 * injected parser and storing the result; other children and all attributes are ignored. A missing
 * child leaves its property unset, and a repeated child keeps only the last parse. A null element
 * gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class PriceParser : ParserBase<XElement, Price>
	{
		private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;

		private readonly IParser<XElement, T_App_ref> _AppRefParser;

		private readonly IParser<XElement, T_Upselling> _UpsellingParser;

		private readonly IParser<XElement, InvoicePrice> _InvoicePriceParser;

		/// <summary>
		/// All four parsers are required, and a null one throws ArgumentNullException here.
		/// </summary>
		public PriceParser(
			IParser<XElement, T_Movie_ref> movieRefParser,
			IParser<XElement, T_App_ref> appRefParser,
			IParser<XElement, T_Upselling> upsellingParser,
			IParser<XElement, InvoicePrice> invoicePriceParser)
		{
			_MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
			_AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
			_UpsellingParser = upsellingParser ?? throw new ArgumentNullException(nameof(upsellingParser));
			_InvoicePriceParser = invoicePriceParser ?? throw new ArgumentNullException(nameof(invoicePriceParser));
		}

		protected override Price Parse(XElement element)
		{
			Price res = null;
			if (element != null)
			{
				res = new Price();

				// Children are handled in document order, and each delegate receives the child
				// element itself rather than its text.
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
						case "Upselling":
							res.Upselling = _UpsellingParser.Parse(el);
							break;
						case "InvoicePrice":
							res.InvoicePrice = _InvoicePriceParser.Parse(el);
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
