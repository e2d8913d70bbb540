/*
 * Turns every direct child of a parent element whose name equals the caller-supplied elementName
 * into a T_ItemSubscribedPackageType using the injected single-item parser, returning null for a
 * null parent and an empty list when nothing matches.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class ItemSubscribedPackageTypesParser : BTAParserBase, IStringFilteringParser<XElement, List<T_ItemSubscribedPackageType>>
	{
	    private IParser<XElement, T_ItemSubscribedPackageType> _ItemSubscribedPackageTypeParser;
        public ItemSubscribedPackageTypesParser(IParser<XElement, T_ItemSubscribedPackageType> itemSubscribedPackageTypeParser)
        {
            _ItemSubscribedPackageTypeParser = itemSubscribedPackageTypeParser ?? throw new ArgumentNullException(nameof(itemSubscribedPackageTypeParser));
        }
        public List<T_ItemSubscribedPackageType> Parse(XElement parent, string elementName)
		{
			List<T_ItemSubscribedPackageType> result = null;

			if (parent != null)
			{
                // ToList runs the query at once, so any parse exception surfaces here rather than
                // later.
                result = parent.Elements(elementName).Select(e => _ItemSubscribedPackageTypeParser.Parse(e)).ToList();
			}

			return result;
		}
	}
}
