/*
 * Builds a ContentDisplay from an XML element in three steps. Every Package child is parsed and
 * added to the instance as a collection item; then known child elements set scalar and nested
 * properties; then known attributes set the rest. RentalItems and ChannelRef children go to
 * injected parsers, and the rating type and subtype are looked up by name among their static
 * Values. Unknown elements and attributes are ignored, and a null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class ContentDisplayParser : BTAParserBase, IParser<XElement, ContentDisplay>
	{
		private IParser<XElement, WebAccessPackage> _WebAccessPackageParser;
		private IParser<XElement, WebAccessRentalItems> _WebAccessRentalItemsParser;
		private IParser<XElement, T_Channel_ref> _ChannelRefParser;

		public ContentDisplayParser(IParser<XElement, WebAccessPackage> webAccessPackageParser,
			IParser<XElement, WebAccessRentalItems> webAccessRentalItemsParser,
            IParser<XElement, T_Channel_ref> channelRefParser)
		{
			_WebAccessPackageParser = (webAccessPackageParser != null) ? webAccessPackageParser :
				throw new ArgumentNullException(nameof(webAccessPackageParser));
			_WebAccessRentalItemsParser = (webAccessRentalItemsParser != null) ? webAccessRentalItemsParser :
				throw new ArgumentNullException(nameof(webAccessRentalItemsParser));
			_ChannelRefParser = (channelRefParser != null) ? channelRefParser :
				throw new ArgumentNullException(nameof(channelRefParser));
		}

		public ContentDisplay Parse(XElement element)
		{
			ContentDisplay instance = null;

			if (element != null)
			{
				instance = new ContentDisplay();
				// Package children are handled only here, because the switch below has no Package
				// case.
				instance.AddRange(element.Elements("Package").Select(e => _WebAccessPackageParser.Parse(e)));

				// If a child name appears more than once, the last occurrence wins.
				foreach (var eChild in element.Elements())
				{
					switch (eChild.Name.ToString())
					{
						case "ExternalID":
							instance.ExternalId = eChild.Value;
							break;

						case "GloballyFeatured":
							// Int32.Parse uses the current culture and throws on empty or
							// non-numeric text, which fails the whole parse.
							instance.GloballyFeatured = Int32.Parse(eChild.Value);
							break;

						case "Position":
							instance.Position = Int32.Parse(eChild.Value);
							break;

						case "RentalItems":
							instance.RentalItems = _WebAccessRentalItemsParser.Parse(eChild);
							break;

						case "ChannelRef":
							instance.ChannelRef = _ChannelRefParser.Parse(eChild);
							break;

						case "RatingCode":
							instance.RatingCode = eChild.Value;
							break;

						case "RatingType":
							// If no value's Name matches, RatingType is set to null instead of
							// throwing.
							instance.RatingType = T_RatingType.Values.FirstOrDefault(v => v.Name == eChild.Value);
							break;
					}
				}

				foreach (var aAttribute in element.Attributes())
				{
					switch (aAttribute.Name.ToString())
					{
						case "id":
							instance.Id = Int32.Parse(aAttribute.Value);
							break;

						case "name":
							instance.Name = aAttribute.Value;
							break;

						case "Description":
							instance.Description = aAttribute.Value;
							break;

						case "Subtype":
							instance.SubType = WebAccessSubType.Values.FirstOrDefault(x => x.Name == aAttribute.Value);
							break;

						case "AppType":
							instance.AppType = aAttribute.Value;
							break;

						case "LanguageType":
							instance.LanguageType = aAttribute.Value;
							break;

						case "AllowMIAccess":
							// Boolean.Parse accepts only true or false, in any letter case and
							// with surrounding whitespace, so 1 or yes throws FormatException.
							instance.AllowMIAccess = Boolean.Parse(aAttribute.Value);
							break;

						case "target":
							instance.Target = aAttribute.Value;
							break;

						case "targetHTML":
							instance.TargetHtml = aAttribute.Value;
							break;

						case "icon":
							instance.Icon = aAttribute.Value;
							break;

						case "widget":
							instance.Widget = Boolean.Parse(aAttribute.Value);
							break;

						case "DemoURL":
							instance.DemoUrl = aAttribute.Value;
							break;
					}
				}
			}

			return instance;
		}
	}
}
