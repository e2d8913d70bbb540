/*
 * Reads a T_OCI_Counter from an XML element, parsing its lower-case id and value children as
 * 32-bit integers. Names are matched case-sensitively, so children named Id or Value are ignored.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCICounterParser : ParserBase<XElement, T_OCI_Counter>
	{
		protected override T_OCI_Counter Parse(XElement element)
		{
			T_OCI_Counter result = null;
			if (element != null)
			{
				result = new T_OCI_Counter();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "id":
							result.Id = Int32.Parse(el.Value);
							break;
						case "value":
							result.Value = Int32.Parse(el.Value);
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
