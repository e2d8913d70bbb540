/*
 * Fills a new versioned-content entry from Name and Version children, copying their text as is. A
 * null element gives null, other children are skipped, and a missing child leaves its property
 * null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class VersionedContentParser : ParserBase<XElement, T_OCI_AvailableUpdateVersions.VersionedContent>
	{
		protected override T_OCI_AvailableUpdateVersions.VersionedContent Parse(XElement element)
		{
			T_OCI_AvailableUpdateVersions.VersionedContent instance = null;
			
			if (element != null)
			{
				instance = new T_OCI_AvailableUpdateVersions.VersionedContent();
				
				foreach (var child in element.Elements())
				{
					var name = child.Name.ToString();
					
					switch (name)
					{
						case "Name":
							// Value of an empty element is an empty string, not null.
							instance.Name = child.Value;
						break;
						case "Version":
							instance.Version = child.Value;
						break;
					}
				}
				
				foreach (var attr in element.Attributes())
				{
					var name = attr.Name.ToString();
				}
			}
			
			return instance;
		}
	}
}
