/*
 * Maps one subscribed-package element to a T_ItemSubscribedPackageType. Scalar children are
 * converted inline, ItemTypes go to a name-filtering list parser and ItemSubtypes go to the
 * subtypes parser.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class ItemSubscribedPackageTypeParser : BTAParserBase, IParser<XElement, T_ItemSubscribedPackageType>
	{
	    private IStringFilteringParser<XElement, List<T_PackageItemType>> _PackageItemTypesParser;
	    private IParser<XElement, ItemSubtypes> _ItemSubTypesParser;

	    public ItemSubscribedPackageTypeParser(
            IStringFilteringParser<XElement, List<T_PackageItemType>> packageItemTypesParser,
            IParser<XElement, ItemSubtypes> itemSubTypesParser)
	    {
	        _PackageItemTypesParser = packageItemTypesParser ?? throw new ArgumentNullException(nameof(packageItemTypesParser));
	        _ItemSubTypesParser = itemSubTypesParser ?? throw new ArgumentNullException(nameof(itemSubTypesParser));
	    }

	    /// <summary>
	    /// Null input gives null; otherwise each recognised direct child sets one property, unknown
	    /// or differently cased names are ignored, and a repeated name keeps its last value.
	    /// </summary>
	    public T_ItemSubscribedPackageType Parse(XElement element)
		{
			T_ItemSubscribedPackageType result = null;

			if (element != null)
			{
				result = new T_ItemSubscribedPackageType();

				foreach (var child in element.Elements())
				{
					switch (child.Name.ToString())
					{
					    case "PackageID":
					        result.PackageId = int.Parse(child.Value);
					        break;
					    case "ExternalID":
					        result.ExternalId = child.Value;
					        break;
					    case "PackageStartDate":
					        // The text must be a whole number within long range or long.Parse
					        // throws; the number is then turned into a DateTime by the
					        // ToDateTimeWithBase1970Jan1st extension.
					        result.PackageStartDate = long.Parse(child.Value).ToDateTimeWithBase1970Jan1st();
					        break;
					    case "PackageEndDate":
					        result.PackageEndDate = long.Parse(child.Value).ToDateTimeWithBase1970Jan1st();
					        break;
					    // Matched as isLocked with a lower-case initial; switch comparison is
					    // case-sensitive, so IsLocked would not match.
					    case "isLocked":
					        result.IsLocked = bool.Parse(child.Value);
					        break;
					    case "TRC_Override":
					        result.IsTrcOverride = bool.Parse(child.Value);
					        break;
					    case "NotUpsellable":
					        result.IsNotUpsellable = bool.Parse(child.Value);
					        break;
					    case "DisplayExternalCategoryID":
					        result.DisplayExternalCategoryId = child.Value;
					        break;
					    case "ItemTypes":
					        // Only ItemType children of the ItemTypes element are turned into list
					        // entries.
					        result.ItemTypes = _PackageItemTypesParser.Parse(child, "ItemType");
					        break;
					    case "ItemSubtypes":
					        result.ItemSubtypes = _ItemSubTypesParser.Parse(child);
					        break;
					}
				}
			}

			return result;
		}
	}
}
