/*
 * Builds ItemSubtypes from an item-subtypes element in two passes over its children. The first
 * pass maps each ItemSubtype child's text to a known T_PackageItemSubtype by name. The second
 * copies scalar settings and hands PartnerProducts to the injected partner product list parser.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class ItemSubTypesParser : BTAParserBase, IParser<XElement, ItemSubtypes>
	{
	    private readonly IParser<XElement, T_EPartnerProductList> _EPartnerProductListParser;

	    public ItemSubTypesParser(IParser<XElement, T_EPartnerProductList> ePartnerProductListParser)
	    {
	        _EPartnerProductListParser = ePartnerProductListParser ?? throw new ArgumentNullException(nameof(ePartnerProductListParser));
	    }

	    public ItemSubtypes Parse(XElement element)
		{
			ItemSubtypes result = null;

			if (element != null)
			{
				result = new ItemSubtypes();

                IEnumerable<T_PackageItemSubtype> allItemSubTypes = T_PackageItemSubtype.Values;

				// ItemSubtypeList is only assigned when at least one ItemSubtype child exists;
				// otherwise it keeps whatever ItemSubtypes sets by default.
				if (element.Elements("ItemSubtype").Any())
				{
					var children = element.Elements("ItemSubtype").Select(e => e);
					result.ItemSubtypeList = new List<T_PackageItemSubtype>();

					foreach (var child in children)
					{
                        // Text matching no known Name is dropped without error, and duplicates are
                        // added each time; for example three ItemSubtype children where one names
                        // an unknown subtype give a list of two.
                        var type = allItemSubTypes.FirstOrDefault(s => s.Name == child.Value);
                        if (type != null)
			            {
                            result.ItemSubtypeList.Add(type);
                        }
                    }
				}

				foreach (var child in element.Elements())
				{
					switch (child.Name.ToString())
					{
					    case "RecordHours":
					        result.RecordHours = int.Parse(child.Value);
					        break;
					    case "DisplayAllChannels":
					        result.DisplayAllChannels = bool.Parse(child.Value);
					        break;
					    case "BufferSizeMin":
					        result.BufferSizeMin = int.Parse(child.Value);
					        break;
					    case "CalleridHistoryLimit":
					        result.CallerIdHistoryLimit = int.Parse(child.Value);
					        break;
					    case "CIDDisplaySeconds":
					        result.CidDisplaySeconds = int.Parse(child.Value);
					        break;
					    case "OverrideHWVersions":
					        result.OverrideHWVersions = bool.Parse(child.Value);
					        break;
					    case "ExtCuWindow":
					        result.ExtCuWindow = int.Parse(child.Value);
					        break;
					    case "PartnerProducts":
					        result.PartnerProducts = _EPartnerProductListParser.Parse(child);
					        break;
					    // ItemSubtype children were already handled in the first pass, so this
					    // case only consumes them.
					    case "ItemSubtype":
                            break;
					}
				}
			}

			return result;
		}
	}
}
