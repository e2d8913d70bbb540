using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	/// <summary>
	/// Reads the location check from the selberio attribute, either from the element itself or from
	/// a named child.
	/// </summary>
	public class GeoLocateParser : BTAParserBase,
		IStringFilteringParser<XElement, T_GeoLocate>,
		IParser<XElement, T_GeoLocate>
	{
		#region Construction
		public GeoLocateParser()
			: base()
		{
		}
		#endregion

		#region IFilteringParser<XElement,T_GeoLocate,string> Members
		T_GeoLocate IFilteringParser<XElement, T_GeoLocate, string>.Parse(
			XElement parent,
			string elementName)
		{
			T_GeoLocate _Parent = null;
			XElement listItem = null;
			if (parent != null)
			{
				// Only the first child with this name is read; when there is none, the inner parse
				// receives null and returns null.
				listItem = parent.Element(elementName);
				_Parent = ((IParser<XElement, T_GeoLocate>)this).Parse(listItem);
			}
			return _Parent;
		}
		#endregion

		#region IParser<XElement,T_GeoLocate> Members
		T_GeoLocate IParser<XElement, T_GeoLocate>.Parse(XElement element)
		{
			T_GeoLocate result = null;
			if (element != null)
			{
				result = new T_GeoLocate();
				// A missing selberio attribute or a value other than true or false throws.
				result.IsSelberio = bool.Parse(element.Attribute("selberio").Value);
			}
			return result;
		}
		#endregion
	}
}
