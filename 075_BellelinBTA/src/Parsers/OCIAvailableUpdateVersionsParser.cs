/*
 * Fills a T_OCI_AvailableUpdateVersions collection from an XML element. Each VersionedContent
 * child is passed, in document order, to the injected VersionedContent parser and the results are
 * added. The child loop that follows only recognises the same name and does nothing with it, so
 * entries are not added twice.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIAvailableUpdateVersionsParser : ParserBase<XElement, T_OCI_AvailableUpdateVersions>
	{
		private readonly IParser<XElement, T_OCI_AvailableUpdateVersions.VersionedContent> _VersionedContentParser;

		public OCIAvailableUpdateVersionsParser(IParser<XElement, T_OCI_AvailableUpdateVersions.VersionedContent> versionedContentParser)
		{
			_VersionedContentParser = versionedContentParser ?? throw new ArgumentNullException(nameof(versionedContentParser));
		}

		protected override T_OCI_AvailableUpdateVersions Parse(XElement element)
		{
			T_OCI_AvailableUpdateVersions result = null;
			if (element != null)
			{
				result = new T_OCI_AvailableUpdateVersions();
				// Elements("VersionedContent") matches only children with that local name and no
				// namespace. With none present, the collection is returned empty rather than null.
				result.AddRange(element.Elements("VersionedContent").Select(e => _VersionedContentParser.Parse(e)));
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "VersionedContent":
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
