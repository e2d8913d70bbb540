/*
 * Builds a media type profile record whose only populated value is its MTPID attribute; child
 * elements are visited but none is read.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MTPParser : BTAParserBase,
		IParser<XElement, MTP>
	{
		public MTPParser()
			: base()
		{
		}

		public MTP Parse(XElement element)
		{
			MTP p = null;
			if (element != null)
			{
				p = new MTP();

				foreach (var el in element.Elements())
				{
					var name = el.Name.ToString();
					switch (name)
					{
						default:
							break;
					}
				}

				var attrs = element.Attributes();

				foreach (var attr in attrs)
				{
					var name = attr.Name.ToString();
					switch (name)
					{
						// The attribute name match is exact, so "MTPId" or "mtpid" leaves MTPId
						// unset.
						case "MTPID":
							p.MTPId = attr.Value;
							break;
						default:
							break;
					}
				}
			}
			return p;
		}
	}
}
