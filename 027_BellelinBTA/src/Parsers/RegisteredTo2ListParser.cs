/*
 * Parses every child of parent named elementName into a T_RegisteredTo2 through the injected item
 * parser and returns them as an array in document order. No matching children gives an empty
 * array.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{	
	public class RegisteredTo2ListParser : BTAParserBase, IStringFilteringParser<XElement, T_RegisteredTo2[]>
	{
		private IParser<XElement, T_RegisteredTo2> _RegisteredToParser;
		public RegisteredTo2ListParser(IParser<XElement, T_RegisteredTo2> registeredToParser)
		{
			_RegisteredToParser = registeredToParser ?? throw new ArgumentNullException(nameof(registeredToParser));
		}
		public T_RegisteredTo2[] Parse(XElement parent, string elementName)
		{
			return parent.Elements(elementName).Select(e => _RegisteredToParser.Parse(e)).ToArray();
		}
	}	
}
