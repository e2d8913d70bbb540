/*
 * Builds an MTP from an XML element, copying only its MTPID attribute into MTPId; child elements
 * are walked but none are read. A null element yields null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MTPParser : BTAParserBase, IParser<XElement, MTP>
	{
		public MTP Parse(XElement element)
		{
			MTP retObj = null;
			if (element != null)
			{
				retObj = new MTP();
				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
					}
				}
				foreach (var attr in element.Attributes())
				{
					switch (attr.Name.ToString())
					{
						case "MTPID":
							retObj.MTPId = (string)attr.Value;
							break;
					}
				}
			}
			return retObj;
		}
	}
}
