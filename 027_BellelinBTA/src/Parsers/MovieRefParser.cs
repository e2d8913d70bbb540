/*
 * Reads a movie reference from the ref and extref attributes of an element into a T_Movie_ref and
 * ignores its child elements. A null element yields null, and an absent attribute leaves its
 * property unset.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieRefParser : BTAParserBase, IParser<XElement, T_Movie_ref>
	{
		public T_Movie_ref Parse(XElement element)
		{
			T_Movie_ref retObj = null;
			if (element != null)
			{
				retObj = new T_Movie_ref();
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
						case "ref":
							retObj.Ref = (string)attr.Value;
							break;
						case "extref":
							retObj.ExtRef = (string)attr.Value;
							break;
					}
				}
			}
			return retObj;
		}
	}
}
