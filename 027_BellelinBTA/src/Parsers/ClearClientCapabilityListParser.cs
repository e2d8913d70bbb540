/*
 * Builds a capability list from an XML element by handing each direct ClearClientCapability child
 * to an injected item parser and collecting the results in document order. A null element yields
 * null, while an element with no matching children yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class ClearClientCapabilityListParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_ClearClientCapabilityList>
	{
			private IParser<XElement, Bellelin.BTA.Model.T_ClearClientCapability> _ClearClientCapabilityParser;

			public ClearClientCapabilityListParser(
				IParser<XElement, Bellelin.BTA.Model.T_ClearClientCapability> ClearClientCapabilityParser
				)
			{
				// The item parser is required up front so Parse never has to check it; a null
				// argument fails at construction with ArgumentNullException.
				_ClearClientCapabilityParser = ClearClientCapabilityParser ?? throw new System.ArgumentNullException("ClearClientCapabilityParser");
			}

			public Bellelin.BTA.Model.T_ClearClientCapabilityList Parse(XElement parent)
			{
				Bellelin.BTA.Model.T_ClearClientCapabilityList returnT_ClearClientCapabilityList = null;
				if (parent != null)
				{
					returnT_ClearClientCapabilityList = new Bellelin.BTA.Model.T_ClearClientCapabilityList();

					var items = from e in parent.Elements("ClearClientCapability") select _ClearClientCapabilityParser.Parse(e);
					if (items != null)
					{
						returnT_ClearClientCapabilityList.AddRange(items.ToList());
					}
				}

				return returnT_ClearClientCapabilityList;				
		}
	}
}
