/*
 * Maps a content-display XML element onto a ContentDisplay, which is itself a list of web-access
 * packages plus descriptive properties. Package children are parsed first in bulk by the injected
 * package parser. A single pass over all children then fills scalar fields and delegates
 * RentalItems and ChannelRef to their own parsers, and a second pass over attributes fills
 * identity, naming and display settings. Rating type and subtype strings are turned into known
 * values by name lookup. A null element yields null, while malformed numbers or booleans throw.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ContentDisplayParser : BTAParserBase, IParser<XElement, ContentDisplay>
    {
        private IParser<XElement, WebAccessPackage> _WebAccessPackageParser;
        private IParser<XElement, WebAccessRentalItems> _WebAccessRentalItemsParser;
        private IParser<XElement, T_Channel_ref> _ChannelRefParser;

        /// <summary>
        /// All three collaborators are required, and each null argument throws
        /// ArgumentNullException named after it.
        /// </summary>
        public ContentDisplayParser(IParser<XElement, WebAccessPackage> webAccessPackageParser,
            IParser<XElement, WebAccessRentalItems> webAccessRentalItemsParser,
            IParser<XElement, T_Channel_ref> channelRefParser)
        {
            if (webAccessPackageParser == null) throw new ArgumentNullException("webAccessPackageParser");
            if (webAccessRentalItemsParser == null) throw new ArgumentNullException("webAccessRentalItemsParser");
            if (channelRefParser == null) throw new ArgumentNullException("channelRefParser");

            _WebAccessPackageParser = webAccessPackageParser;
            _WebAccessRentalItemsParser = webAccessRentalItemsParser;
            _ChannelRefParser = channelRefParser;
        }

        public ContentDisplay Parse(XElement element)
        {
            ContentDisplay contentDisplay = null;
            if (element != null)
            {
                contentDisplay = new ContentDisplay();
                // Packages are gathered before the switch loop, which is why the Package case
                // there does nothing.
                contentDisplay.AddRange(from e in element.Elements("Package")
                                        select _WebAccessPackageParser.Parse(e));
                foreach (XElement current in element.Elements())
                {
                    switch (current.Name.ToString())
                    {
                        case "ExternalID":
                            contentDisplay.ExternalId = current.Value;
                            break;
                        case "GloballyFeatured":
                            // int.Parse throws on empty or non-numeric text. An absent
                            // GloballyFeatured or Position element leaves the property untouched
                            // rather than setting zero.
                            contentDisplay.GloballyFeatured = new int?(int.Parse(current.Value));
                            break;
                        case "Position":
                            contentDisplay.Position = new int?(int.Parse(current.Value));
                            break;
                        case "RentalItems":
                            contentDisplay.RentalItems = _WebAccessRentalItemsParser.Parse(current);
                            break;
                        case "ChannelRef":
                            contentDisplay.ChannelRef = _ChannelRefParser.Parse(current);
                            break;
                        case "RatingCode":
                            contentDisplay.RatingCode = current.Value;
                            break;
                        case "RatingType":
                            // Matches the element text against the Name of each entry in
                            // T_RatingType.Values with an ordinal, case-sensitive comparison. No
                            // match gives the type's default, so a value differing only in letter
                            // case finds nothing.
                            contentDisplay.RatingType = (from v in T_RatingType.Values
                                                         where v.Name == current.Value
                                                         select v).FirstOrDefault<T_RatingType>();
                            break;
                        case "Package":
                            break;
                    }
                }
                foreach (XAttribute current2 in element.Attributes())
                {
                    // Attribute names are matched exactly as written, so lowercase id, name,
                    // target, icon and widget sit beside capitalised Description, Subtype, AppType
                    // and others. A differently cased attribute is silently ignored.
                    switch (current2.Name.ToString())
                    {
                        case "id":
                            contentDisplay.Id = int.Parse(current2.Value);
                            break;
                        case "name":
                            contentDisplay.Name = current2.Value;
                            break;
                        case "Description":
                            contentDisplay.Description = current2.Value;
                            break;
                        case "Subtype":
                            // Uses the same case-sensitive name lookup as RatingType, this time
                            // against WebAccessSubType.Values.
                            contentDisplay.SubType = (from x in WebAccessSubType.Values
                                                      where x.Name == current2.Value
                                                      select x).FirstOrDefault<WebAccessSubType>();
                            break;
                        case "AppType":
                            contentDisplay.AppType = current2.Value;
                            break;
                        case "LanguageType":
                            contentDisplay.LanguageType = current2.Value;
                            break;
                        case "AllowMIAccess":
                            // bool.Parse accepts only true or false, in any letter case and with
                            // surrounding spaces allowed. A value such as 1 or yes throws
                            // FormatException.
                            contentDisplay.AllowMIAccess = bool.Parse(current2.Value);
                            break;
                        case "target":
                            contentDisplay.Target = current2.Value;
                            break;
                        case "targetHTML":
                            contentDisplay.TargetHtml = current2.Value;
                            break;
                        case "icon":
                            contentDisplay.Icon = current2.Value;
                            break;
                        case "widget":
                            contentDisplay.Widget = bool.Parse(current2.Value);
                            break;
                        case "DemoURL":
                            contentDisplay.DemoUrl = current2.Value;
                            break;
                    }
                }
            }
            return contentDisplay;
        }
    }
}
