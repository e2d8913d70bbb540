/*
 * Reads a T_ParentDocumentUpdate from an XML element, taking only its Version attribute and
 * ignoring all others; a null element yields null.
 */
using System;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ParentDocumentUpdateParser : BTAParserBase, IParser<XElement, T_ParentDocumentUpdate>
    {
		public T_ParentDocumentUpdate Parse(XElement element)
		{
			if (element == null)
				return null;

			var result = new T_ParentDocumentUpdate();

			foreach(var a in element.Attributes())
			{
			    var localName = a.Name.ToString();

				switch (localName)
				{
					case "Version":
						// ulong.Parse throws on negative or non-numeric text, e.g. "-1".
						result.Version = ulong.Parse(a.Value);
						break;
				}
			}

			return result;
		}
	}
}
