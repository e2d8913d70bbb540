/*
 * Parses a key/value pair whose key is looked up among the T_SearchKeys values by name and whose
 * Values child is kept as raw text.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class G_KeyValueParser : BTAParserBase,
		IParser<XElement, G_KeyValue>
	{
		public G_KeyValueParser()
			: base()
		{
		}

		public G_KeyValue Parse(XElement element)
		{
			G_KeyValue p = null;
			if (element != null)
			{
				p = new G_KeyValue();

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Key":
							// The match on Name is exact and case-sensitive; text matching no
							// entry leaves Key at its default.
							p.Key = T_SearchKeys.Values.FirstOrDefault(v => v.Name == el.Value);
							break;
						case "Values":
							p.Values = el.Value;
							break;
						default:
							break;
					}
				}

				var attrs = element.Attributes();
			}
			return p;
		}
	}
}
