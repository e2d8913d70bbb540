/*
 * Maps an XML element to a T_OCI_BodyType whose Url is the text of its URL child. Without a URL
 * child, Url keeps its default, and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIBodyTypeParser : ParserBase<XElement, T_OCI_BodyType>
	{
		protected override T_OCI_BodyType Parse(XElement element)
		{
			T_OCI_BodyType result = null;
			if (element != null)
			{
				result = new T_OCI_BodyType();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "URL":
							result.Url = el.Value;
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
					}
				}
			}
			return result;
		}

	}
}
