/*
 * Builds a Resource from the name, amount and unit attributes of an XML element; child elements
 * are not read.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class ResourceParser : ParserBase<XElement, Resource>
	{
		protected override Resource Parse(XElement element)
		{
			Resource result = null;

			if (element != null)
			{
				result = new Resource();

				foreach (var element_i in element.Elements())
				{
					element_i.Name.ToString();
				}

				foreach (var element_a in element.Attributes())
				{
					switch (element_a.Name.ToString())
					{
						case "name":
							// First throws when no T_ResourceName value matches the text, so an
							// unknown name fails the parse instead of leaving Name unset; the same
							// holds for unit below.
							result.Name = T_ResourceName.Values.First(v => v.Value == element_a.Value);
							break;
						case "amount":
							result.Amount = long.Parse(element_a.Value);
							break;
						case "unit":
							result.UnitName = T_UnitName.Values.First(v => v.Value == element_a.Value);
							break;
					}
				}
			}

			return result;
		}
	}
}
