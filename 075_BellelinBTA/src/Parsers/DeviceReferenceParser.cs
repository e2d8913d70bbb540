/*
 * Reads a device reference from the ref attribute of an element, giving no object when the element
 * is null or reading fails.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class DeviceReferenceParser : BTAParserBase,
		IParser<XElement, T_Device_ref>
	{
		public DeviceReferenceParser()
			: base()
		{
		}

		public T_Device_ref Parse(XElement element)
		{
			var deviceRef = default(T_Device_ref);
			try
			{
				if (element != null)
				{
					// If the ref attribute is missing, reading Value throws before the assignment,
					// the empty catch takes the exception and deviceRef stays at its default.
					deviceRef = new T_Device_ref
					{
						Ref = element.Attribute(XName.Get("ref")).Value
					};
				}
			}
			catch { }
			return deviceRef;
		}
	}
}
