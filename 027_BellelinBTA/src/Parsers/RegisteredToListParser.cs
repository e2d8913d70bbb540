/*
 * Parses every child of parent named elementName into a T_RegisteredTo through the injected item
 * parser, returning an array in document order. The array is empty when nothing matches.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{	
	public class RegisteredToListParser : BTAParserBase, IStringFilteringParser<XElement, T_RegisteredTo[]>
	{
		private IParser<XElement, T_RegisteredTo> _RegisteredToParser;
		public RegisteredToListParser(IParser<XElement, T_RegisteredTo> registeredToParser)
		{
			_RegisteredToParser = registeredToParser ?? throw new ArgumentNullException(nameof(registeredToParser));
		}
		public T_RegisteredTo[] Parse(XElement parent, string elementName)
		{
			return parent.Elements(elementName).Select(e =>_RegisteredToParser.Parse(e)).ToArray();
		}
	}	
}
