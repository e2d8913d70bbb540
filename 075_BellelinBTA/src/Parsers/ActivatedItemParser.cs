/*
 * Builds a T_ActivatedItem from an XML element, reading AppExtID and StartTime from child elements
 * and ActivatedServiceID and UID from attributes; a null element yields null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class ActivatedItemParser : ParserBase<XElement, T_ActivatedItem>
	{
		//Parsing method: set element.Value to object.
		protected override T_ActivatedItem Parse(XElement element)
		{
			T_ActivatedItem result = null;

			if (element != null)
			{
				result = new T_ActivatedItem();
				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "AppExtID":
							result.AppExtID = element_i.Value;
							break;
						case "StartTime":
							// StartTime text must be a whole number, because long.Parse throws on
							// anything else, such as "12.5" or an empty element, before the value
							// reaches ToDateTimeWithBase1970Jan1st.
							result.StartTime = long.Parse(element_i.Value).ToDateTimeWithBase1970Jan1st();
							break;
					}
				}
				foreach (var element_a in element.Attributes())
				{
					switch (element_a.Name.ToString())
					{
						case "ActivatedServiceID":
							result.ActivatedServiceId = new T_ActivatedServiceID(element_a.Value);
							break;
						case "UID":
							result.UID = element_a.Value;
							break;
					}
				}
			}

			return result;
		}
	}
}
