/*
 * Builds a T_Activated from an XML element. Each ActivatedItem child is handed, in document order,
 * to the injected item parser, and the count and totalActivatedItems attributes are read as
 * integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class ActivatedParser : ParserBase<XElement, T_Activated>
	{
		private readonly IParser<XElement, T_ActivatedItem> _ActivatedItemParser;

		public ActivatedParser(IParser<XElement, T_ActivatedItem> activatedItemParser)
		{
			// The item parser is required up front because Parse calls it for every ActivatedItem
			// child without a null check.
			if (activatedItemParser == null) throw new ArgumentNullException(nameof(activatedItemParser));

			this._ActivatedItemParser = activatedItemParser;
		}

		//Parsing method: set element.Value to object.
		protected override T_Activated Parse(XElement element)
		{
			T_Activated result = null;

			if (element != null)
			{
				// With no ActivatedItem children the list is empty, not null.
				result = new T_Activated {
					ActivatedItems = new List<T_ActivatedItem>(element.Elements("ActivatedItem").Select(e => this._ActivatedItemParser.Parse(e)).ToList())
				};

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "ActivatedItem":
							break;
					}
				}
				foreach (var element_a in element.Attributes())
				{
					switch (element_a.Name.ToString())
					{
						case "count":
							// int.Parse throws on non-integer text, so a malformed count fails the
							// whole parse.
							result.Count = int.Parse(element_a.Value);
							break;
						case "totalActivatedItems":
							result.TotalActivatedItems = int.Parse(element_a.Value);
							break;
					}
				}
			}

			return result;
		}
	}
}
