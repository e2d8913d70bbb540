/*
 * Builds a T_OCI_ContactManagementDoc from an XML element. Every Contact child is parsed by the
 * injected contact-item parser and added in document order, and the Version child's text is stored
 * on the document. The later loop over children handles only Version, leaving Contact to the
 * earlier AddRange.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIContactManagementDocParser : ParserBase<XElement, T_OCI_ContactManagementDoc>
	{
		private readonly IParser<XElement, T_OCI_ContactItem> _OCIContactItemParser;

		public OCIContactManagementDocParser(IParser<XElement, T_OCI_ContactItem> ociContactItemParser)
		{
			_OCIContactItemParser = ociContactItemParser ?? throw new ArgumentNullException(nameof(ociContactItemParser));
		}

		protected override T_OCI_ContactManagementDoc Parse(XElement element)
		{
			T_OCI_ContactManagementDoc result = null;
			if (element != null)
			{
				result = new T_OCI_ContactManagementDoc();
				// A document with no Contact children still returns a non-null, empty result.
				result.AddRange(element.Elements("Contact").Select(e => _OCIContactItemParser.Parse(e)));
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Contact":
							// Do not parse here, this will be done in the list parse statement.
							break;
						case "Version":
							result.Version = el.Value;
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
