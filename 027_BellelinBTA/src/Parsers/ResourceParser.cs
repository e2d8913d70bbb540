/*
 * Parses one resource element from its lowercase name, amount and unit children. name and unit are
 * looked up by Name in the Values sets of T_ResourceName and T_UnitName.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
namespace Bellelin.BTA.Parsers
{	
	public class ResourceParser : BTAParserBase, IParser<XElement, Resource>
	{
		public Resource Parse(XElement element)
		{
			Resource result = null;
			if( element != null )
			{
				result = new Resource();
				foreach(XElement el in element.Elements())
				{
					switch(el.Name.ToString())
					{
						case "name":
							// Text with no matching Name leaves the field at FirstOrDefault's
							// default value.
							result.Name = T_ResourceName.Values.FirstOrDefault(v => v.Name == el.Value);
							break;
						case "amount":
							// long.Parse throws FormatException on non-numeric text and
							// OverflowException beyond the long range.
							result.Amount = long.Parse(el.Value);
							break;
						case "unit":
							result.UnitName = T_UnitName.Values.FirstOrDefault(v => v.Name == el.Value);
							break;
					}
				}
				foreach (XAttribute attr in element.Attributes())
				{
					switch(attr.Name.ToString())
					{
					}
				}
			}
			return result;
		}
	}	
}
