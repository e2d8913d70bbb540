/*
 * Turns one registration element into a T_RegisteredTo2 by scanning its direct children by name.
 * AccountID is read as an integer, AccountNo as text, and Device goes through the injected
 * T_RegisteredDevice2 parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{	
	public class RegisteredTo2Parser : BTAParserBase, IParser<XElement, T_RegisteredTo2>
	{
		private IParser<XElement, T_RegisteredDevice2> _RegisteredDeviceParser;
		public RegisteredTo2Parser(IParser<XElement, T_RegisteredDevice2> registeredDeviceParser)
		{
			_RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException(nameof(registeredDeviceParser));
		}
		public T_RegisteredTo2 Parse(XElement element)
		{
			// A null element yields null; otherwise a result is always returned, even if no child
			// matches.
			T_RegisteredTo2 result = null;
			if (element != null)
			{
				result = new T_RegisteredTo2();
				foreach (XElement el in element.Elements())
				{
					// XName.ToString puts a namespace in braces before the local name, so
					// namespaced children match no case. Unknown names are skipped, and a repeated
					// name overwrites the earlier value.
					switch (el.Name.ToString())
					{
						case "AccountID":
							// int.Parse throws FormatException on non-numeric text.
							result.AccountId = int.Parse(el.Value);
							break;
						case "AccountNo":
							result.AccountNumber = el.Value;
							break;
						case "Device":
							result.Device = _RegisteredDeviceParser.Parse(el);
							break;
					}
				}
			}
			return result;
		}
	}	
}
