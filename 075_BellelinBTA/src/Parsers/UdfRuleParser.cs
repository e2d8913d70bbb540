/*
 * Builds a UdfRule by copying the text of the udfclass, udferror and udfparam child elements; a
 * null element yields null, and attributes are not read.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class UdfRuleParser : ParserBase<XElement, UdfRule>
	{
		protected override UdfRule Parse(XElement element)
		{
			UdfRule result = null;

			if (element != null)
			{
				result = new UdfRule();

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "udfclass":
							// Names are matched case-sensitively, so a child named UdfClass is
							// ignored.
							result.UdfClass = element_i.Value;
							break;
						case "udferror":
							result.UdfError = element_i.Value;
							break;
						case "udfparam":
							result.UdfParam = element_i.Value;
							break;
					}
				}

				foreach (var element_a in element.Attributes())
				{
					element_a.Name.ToString();
				}
			}

			return result;
		}
	}
}
