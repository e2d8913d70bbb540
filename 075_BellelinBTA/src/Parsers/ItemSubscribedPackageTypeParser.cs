/*
 * Reads one subscribed package element into a T_ItemSubscribedPackageType, with a separate parser
 * handling its nested ItemSubtypes element. Package fields are copied from direct children by
 * name. Start and end dates arrive as integers and are converted with
 * ToDateTimeWithBase1970Jan1st. Item types and item subtypes are looked up by text in their Values
 * lists, and partner products go to a further injected parser. Both parsers return null for a null
 * element and otherwise return an object whose absent fields keep their defaults.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class ItemSubscribedPackageTypeParser : ParserBase<XElement, T_ItemSubscribedPackageType>
    {
        private readonly IParser<XElement, ItemSubtypes> _ItemSubTypesParser;

        public ItemSubscribedPackageTypeParser(IParser<XElement, ItemSubtypes> itemSubTypesParser)
        {
            _ItemSubTypesParser = itemSubTypesParser ?? throw new ArgumentNullException(nameof(itemSubTypesParser));
        }

        protected override T_ItemSubscribedPackageType Parse(XElement element)
        {
            T_ItemSubscribedPackageType itemSubscribedPackageType = null;
            if (element != null)
            {
                itemSubscribedPackageType = new T_ItemSubscribedPackageType();
                foreach (var childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "PackageID":
                            itemSubscribedPackageType.PackageId = new T_ID(childElement.Value);
                            break;
                        case "ExternalID":
                            itemSubscribedPackageType.ExternalId = childElement.Value;
                            break;
                        case "PackageStartDate":
                            // long.Parse throws on text that is not a whole number, so an empty
                            // element or a formatted date string fails the parse before any
                            // conversion.
                            itemSubscribedPackageType.PackageStartDate = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "PackageEndDate":
                            itemSubscribedPackageType.PackageEndDate = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "isLocked":
                            // This element name starts in lower case, unlike its siblings, and
                            // matching is case-sensitive, so 'IsLocked' would be ignored.
                            itemSubscribedPackageType.IsLocked = bool.Parse(childElement.Value);
                            break;
                        case "TRC_Override":
                            itemSubscribedPackageType.IsTrcOverride = bool.Parse(childElement.Value);
                            break;
                        case "NotUpsellable":
                            itemSubscribedPackageType.IsNotUpsellable = bool.Parse(childElement.Value);
                            break;
                        case "DisplayExternalCategoryID":
                            itemSubscribedPackageType.DisplayExternalCategoryId = childElement.Value;
                            break;
                        case "ItemTypes":
                            // The Values list is read once into a local before the lambda. Each
                            // ItemType text must match an entry exactly, or First throws and the
                            // whole package parse fails.
                            IEnumerable<T_PackageItemType> itemTypes = T_PackageItemType.Values;
                            itemSubscribedPackageType.ItemTypes = childElement.Elements("ItemType").Select(e => itemTypes.First(p => p.Value == e.Value)).ToList();
                            break;
                        case "ItemSubtypes":
                            // The nested element is passed whole to the injected ItemSubtypes
                            // parser.
                            itemSubscribedPackageType.ItemSubtypes = _ItemSubTypesParser.Parse(childElement);
                            break;
                        default:
                            break;
                    }
                }
            }
            return itemSubscribedPackageType;
        }

    }
    /// <summary>
    /// Parses an ItemSubtypes element in two passes: one for the repeated ItemSubtype entries and
    /// one for the single-valued settings.
    /// </summary>
    internal class ItemSubTypesParser : ParserBase<XElement, ItemSubtypes>
    {
        private readonly IParser<XElement, T_EPartnerProductList> _EPartnerProductListParser;

        public ItemSubTypesParser(IParser<XElement, T_EPartnerProductList> ePartnerProductListParser)
        {
            _EPartnerProductListParser = ePartnerProductListParser ?? throw new ArgumentNullException(nameof(ePartnerProductListParser));
        }

        protected override ItemSubtypes Parse(XElement element)
        {
            ItemSubtypes itemSubtypes = null;
            if (element != null)
            {
                itemSubtypes = new ItemSubtypes();
                IEnumerable<T_PackageItemSubtype> subTypes = T_PackageItemSubtype.Values;
                // First pass: every direct ItemSubtype child is mapped, in document order, to a
                // T_PackageItemSubtype, and an unknown value throws from First. With no such
                // children the list is empty.
                itemSubtypes.ItemSubtypeList = element.Elements("ItemSubtype").Select(e => subTypes.First(t => t.Value == e.Value)).ToList();

                // The second pass over all children fills the scalar settings. ItemSubtype entries
                // appear again here and are skipped, because the first pass already collected
                // them.
                foreach (var childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "RecordHours":
                            // int.Parse and bool.Parse throw on malformed text, as in the other
                            // parsers, so one bad setting fails the whole package.
                            itemSubtypes.RecordHours = int.Parse(childElement.Value);
                            break;
                        case "DisplayAllChannels":
                            itemSubtypes.DisplayAllChannels = bool.Parse(childElement.Value);
                            break;
                        case "BufferSizeMin":
                            itemSubtypes.BufferSizeMin = int.Parse(childElement.Value);
                            break;
                        case "CalleridHistoryLimit":
                            itemSubtypes.CallerIdHistoryLimit = int.Parse(childElement.Value);
                            break;
                        case "CIDDisplaySeconds":
                            itemSubtypes.CidDisplaySeconds = int.Parse(childElement.Value);
                            break;
                        case "OverrideHWVersions":
                            itemSubtypes.OverrideHWVersions = bool.Parse(childElement.Value);
                            break;
                        case "ExtCuWindow":
                            itemSubtypes.ExtCuWindow = int.Parse(childElement.Value);
                            break;
                        case "PartnerProducts":
                            // Partner products are parsed from the whole element by the injected
                            // list parser.
                            itemSubtypes.PartnerProducts = _EPartnerProductListParser.Parse(childElement);
                            break;
                        case "ItemSubtype":
                            // handled above
                            break;
                        default:
                            break;
                    }
                }
            }
            return itemSubtypes;
        }

    }
}
