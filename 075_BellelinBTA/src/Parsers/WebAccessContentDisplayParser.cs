/*
 * Builds a WebAccessContentDisplay from one XML element, combining its child elements and
 * attributes. Package children are parsed up front into the Packages list through the injected
 * package parser, and RentalItems and ChannelRef children go to their own parsers. The remaining
 * children and attributes are copied as text or converted to numbers, booleans, T_ID or lookup
 * values. All three parsers must be given to the constructor, and a null element returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class WebAccessContentDisplayParser : ParserBase<XElement, WebAccessContentDisplay>
    {
        private readonly IParser<XElement, WebAccessPackage> _WebAccessPackageParser;
        private readonly IParser<XElement, WebAccessRentalItems> _WebAccessRentalItemsParser;
        private readonly IParser<XElement, T_Channel_ref> _ChannelRefParser;

        public WebAccessContentDisplayParser(IParser<XElement, WebAccessPackage> webAccessPackageParser, IParser<XElement, WebAccessRentalItems> webAccessRentalItemsParser, IParser<XElement, T_Channel_ref> channelRefParser)
        {
            _WebAccessPackageParser = webAccessPackageParser ?? throw new ArgumentNullException(nameof(webAccessPackageParser));
            _WebAccessRentalItemsParser = webAccessRentalItemsParser ?? throw new ArgumentNullException(nameof(webAccessRentalItemsParser));
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException(nameof(channelRefParser));
        }
        
        protected override WebAccessContentDisplay Parse(XElement element)
        {
            WebAccessContentDisplay result = null;

            if (element != null)
            {
                // Packages is set in the initializer, so it is an empty list rather than unset
                // when no Package child exists.
                result = new WebAccessContentDisplay { Packages = element.Elements("Package").Select(e => _WebAccessPackageParser.Parse(e)).ToList() };
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "ExternalID":
                            result.ExternalId = child.Value;
                            break;
                        case "GloballyFeatured":
                            // GloballyFeatured is parsed as an int, not a bool, so the element
                            // must hold digits such as "1"; "true" throws.
                            result.GloballyFeatured = int.Parse(child.Value);
                            break;
                        case "Position":
                            result.Position = int.Parse(child.Value);
                            break;
                        case "RentalItems":
                            // RentalItems is parsed as one object from the whole element; its
                            // individual items are left to that parser.
                            result.RentalItems = _WebAccessRentalItemsParser.Parse(child);
                            break;
                        case "ChannelRef":
                            result.ChannelRef = _ChannelRefParser.Parse(child);
                            break;
                        case "RatingCode":
                            result.RatingCode = child.Value;
                            break;
                        case "RatingType":
                            // RatingType, like Subtype and AppType below, is matched by exact,
                            // case-sensitive text against the type's Values, and First throws
                            // InvalidOperationException when nothing matches.
                            result.RatingType = T_RatingType.Values.First(v => v.Value == child.Value);
                            break;
                    }
                }
                // Attribute names mix letter cases (id, name, Description, Subtype, target); each
                // must match exactly, and any other attribute falls to the default branch.
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {
                        case "id":
                            // id is wrapped in T_ID, the same conversion the other parsers use for
                            // ids.
                            result.Id = new T_ID(at.Value);
                            break;
                        case "name":
                            result.Name = at.Value;
                            break;
                        case "Description":
                            result.Description = at.Value;
                            break;
                        case "Subtype":
                            result.SubType = WebAccessSubtype.Values.First(x => x.Value == at.Value);
                            break;
                        case "AppType":
                            result.AppType = WebAccessAppType.Values.First(v => v.Value == at.Value);
                            break;
                        case "LanguageType":
                            result.LanguageType = at.Value;
                            break;
                        case "AllowMIAccess":
                            // AllowMIAccess and widget go through bool.Parse, which accepts true
                            // or false in any letter case and throws on anything else, such as
                            // "1".
                            result.AllowMIAccess = bool.Parse(at.Value);
                            break;
                        case "target":
                            result.Target = at.Value;
                            break;
                        case "targetHTML":
                            result.TargetHtml = at.Value;
                            break;
                        case "icon":
                            result.Icon = at.Value;
                            break;
                        case "widget":
                            result.Widget = bool.Parse(at.Value);
                            break;
                        case "DemoURL":
                            result.DemoUrl = at.Value;
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
