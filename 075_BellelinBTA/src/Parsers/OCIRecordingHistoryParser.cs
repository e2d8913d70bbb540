/*
 * Builds a T_OCI_RecordingHistory from an XML element. Each Recording child goes through the
 * injected recording parser and is added in document order, and the subscriberid attribute is
 * parsed as an integer. Unlike the other list parsers here, it reads an attribute of the list
 * element itself.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIRecordingHistoryParser : ParserBase<XElement, T_OCI_RecordingHistory>
	{
		private readonly IParser<XElement, T_OCI_Recording> _OCIRecordingParser;

		public OCIRecordingHistoryParser(IParser<XElement, T_OCI_Recording> ociRecordingParser)
		{
			_OCIRecordingParser = ociRecordingParser ?? throw new ArgumentNullException(nameof(ociRecordingParser));
		}

		protected override T_OCI_RecordingHistory Parse(XElement element)
		{
			T_OCI_RecordingHistory result = null;
			if (element != null)
			{
				result = new T_OCI_RecordingHistory();
				result.AddRange(element.Elements("Recording").Select(e => _OCIRecordingParser.Parse(e)));
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Recording":
							// Do not parse here, this will be done in the list parse statement.
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
						case "subscriberid":
							// Attribute names match case-sensitively, so SubscriberId would be
							// ignored, and a non-numeric value throws.
							result.SubscriberId = Int32.Parse(att.Value);
							break;
					}
				}
			}
			return result;
		}
	}
}
