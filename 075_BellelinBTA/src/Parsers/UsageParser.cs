/*
 * Builds a Usage from child elements, copying five of them as raw text and mapping
 * EditByClientAllowed onto a T_YesOrNo value.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class UsageParser : ParserBase<XElement, Usage>
	{
		protected override Usage Parse(XElement element)
		{
			Usage result = null;

			if (element != null)
			{
				result = new Usage();

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "conceal":
							// Text is stored unconverted, so an empty element gives an empty
							// string.
							result.Conceal = element_i.Value;
							break;
						case "display":
							result.Display = element_i.Value;
							break;
						case "edit":
							result.Edit = element_i.Value;
							break;
						case "webtoken":
							result.Webtoken = element_i.Value;
							break;
						case "secure":
							result.Secure = element_i.Value;
							break;
						case "EditByClientAllowed":
							// The match against T_YesOrNo.Values is exact and case-sensitive, and
							// text with no match makes First throw InvalidOperationException.
							result.EditByClientAllowed = T_YesOrNo.Values.First(v => v.Value == element_i.Value);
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
