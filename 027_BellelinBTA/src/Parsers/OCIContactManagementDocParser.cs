/*
 * Builds a T_OCI_ContactManagementDoc from an element. Every direct Contact child becomes an item
 * through the contact parser, which is reached via a protected virtual property, and a Version
 * child sets the document's Version text. Contacts are added before the children loop runs, so
 * their order follows the document wherever Version appears.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class OCIContactManagementDocParser : BTAParserBase, IParser<XElement, T_OCI_ContactManagementDoc>
	{
		readonly IParser<XElement, T_OCI_ContactItem> _OCIContactItemParser;

		public OCIContactManagementDocParser(IParser<XElement, T_OCI_ContactItem> ociContactItemParser)
		{
			_OCIContactItemParser = ociContactItemParser ?? throw new ArgumentNullException(nameof(ociContactItemParser));
		}

		protected virtual IParser<XElement, T_OCI_ContactItem> OCIContactItemParser => _OCIContactItemParser;

		T_OCI_ContactManagementDoc IParser<XElement, T_OCI_ContactManagementDoc>.Parse(XElement element)
		{
			T_OCI_ContactManagementDoc retObj = null;
			if (element != null)
			{
				retObj = new T_OCI_ContactManagementDoc();
				retObj.AddRange(element.Elements("Contact").Select(e => OCIContactItemParser.Parse(e)));
				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						// Already handled by the AddRange above.
						case "Contact": break;
						case "Version":
							retObj.Version = (string)el.Value;
							break;

					}
				}
				foreach (var attr in element.Attributes())
				{
					switch (attr.Name.ToString())
					{
					}
				}
			}
			return retObj;
		}
	}
}
