/*
 * Turns one registration element into a T_RegisteredTo by scanning its direct children by name.
 * AccountID becomes an int, AccountNo stays text, and Device is delegated to the injected
 * T_RegisteredDevice parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
namespace Bellelin.BTA.Parsers
{	
	public class RegisteredToParser : BTAParserBase, IParser<XElement, T_RegisteredTo>
	{
		private IParser<XElement, T_RegisteredDevice> _RegisteredDeviceParser;
		public RegisteredToParser(IParser<XElement, T_RegisteredDevice> registeredDeviceParser)
		{
			_RegisteredDeviceParser = registeredDeviceParser ?? throw new ArgumentNullException(nameof(registeredDeviceParser));
		}
		public T_RegisteredTo Parse(XElement element)
		{
			// Null in, null out; any non-null element produces an object, possibly with every
			// field at its default.
			T_RegisteredTo result = null;
			if (element != null)
			{
				result = new T_RegisteredTo();
				foreach (XElement el in element.Elements())
				{
					// Names are compared including any namespace prefix in braces; unmatched
					// children are ignored and a later duplicate wins.
					switch (el.Name.ToString())
					{
						case "AccountID":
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
