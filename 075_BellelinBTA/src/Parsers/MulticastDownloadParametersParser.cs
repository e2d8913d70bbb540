/*
 * Reads a T_MulticastDownloadParameters from an XML element: SoftwareVersion is copied as text and
 * MaxRetriesBeforeUnicastFallback is parsed as an unsigned number. Other children are ignored, and
 * a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class MulticastDownloadParametersParser : ParserBase<XElement, T_MulticastDownloadParameters>
	{
		protected override T_MulticastDownloadParameters Parse(XElement element)
		{
			T_MulticastDownloadParameters result = null;
			if (element != null)
			{
				result = new T_MulticastDownloadParameters();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "SoftwareVersion":
							result.SoftwareVersion = el.Value;
							break;
						case "MaxRetriesBeforeUnicastFallback":
							// uint.Parse throws on negative, non-numeric or larger-than-4294967295
							// text, so one bad value fails the whole parse.
							result.MaximumRetriesBeforeUnicastFallback = uint.Parse(el.Value);
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
					}
				}
			}
			return result;
		}

	}
}
