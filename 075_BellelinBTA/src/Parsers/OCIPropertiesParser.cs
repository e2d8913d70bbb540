/*
 * Fills a T_OCI_Properties collection from an XML element by passing every Property child, in
 * document order, to the injected property parser and adding each result. Nothing here checks for
 * duplicate property names, so each Property child is passed on as its own entry.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIPropertiesParser : ParserBase<XElement, T_OCI_Properties>
	{
		private readonly IParser<XElement, T_OCI_Properties.Property> _PropertyParser;

		public OCIPropertiesParser(IParser<XElement, T_OCI_Properties.Property> versionedContentParser)
		{
			_PropertyParser = versionedContentParser ?? throw new ArgumentNullException(nameof(versionedContentParser));
		}

		protected override T_OCI_Properties Parse(XElement element)
		{
			T_OCI_Properties result = null;
			if (element != null)
			{
				result = new T_OCI_Properties();
				// An element without Property children yields an empty, non-null collection.
				result.AddRange(element.Elements("Property").Select(e => _PropertyParser.Parse(e)));
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Property":
							// Do not parse here, this will be done in the list parse statement.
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
