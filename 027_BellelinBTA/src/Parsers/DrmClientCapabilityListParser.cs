/*
 * Collects every direct DRMClientCapability child of the element into a T_DrmClientCapabilityList
 * through the injected item parser, in document order. Null input gives null; no matching children
 * gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class DrmClientCapabilityListParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_DrmClientCapabilityList>
	{
			private IParser<XElement, Bellelin.BTA.Model.T_DrmClientCapability> _DrmClientCapabilityParser;

			public DrmClientCapabilityListParser(
				IParser<XElement, Bellelin.BTA.Model.T_DrmClientCapability> drmClientCapabilityParser
				)
			{
				_DrmClientCapabilityParser = drmClientCapabilityParser ?? throw new System.ArgumentNullException("drmClientCapabilityParser");
			}

			public Bellelin.BTA.Model.T_DrmClientCapabilityList Parse(XElement parent)
			{
				Bellelin.BTA.Model.T_DrmClientCapabilityList returnT_DrmClientCapabilityList = null;
				if (parent != null)
				{
					returnT_DrmClientCapabilityList = new Bellelin.BTA.Model.T_DrmClientCapabilityList();

					// XName comparison is case-sensitive, so children spelled
					// "DrmClientCapability" are skipped.
					var items = from e in parent.Elements("DRMClientCapability") select _DrmClientCapabilityParser.Parse(e);
					if (items != null)
					{
						returnT_DrmClientCapabilityList.AddRange(items.ToList());
					}
				}

				return returnT_DrmClientCapabilityList;				
		}
	}
}
