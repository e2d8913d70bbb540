/*
 * Reads one Property element into a T_OCI_Properties.Property, copying its Name and Value children
 * as plain text with no conversion of the value. A null element yields null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIPropertyParser : ParserBase<XElement, T_OCI_Properties.Property>
	{
		protected override T_OCI_Properties.Property Parse(XElement element)
		{
			T_OCI_Properties.Property result = null;
			if (element != null)
			{
				result = new T_OCI_Properties.Property();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Name":
							result.Name = el.Value;
							break;
						case "Value":
							result.Value = el.Value;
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
