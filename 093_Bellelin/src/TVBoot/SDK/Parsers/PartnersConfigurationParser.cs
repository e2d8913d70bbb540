/*
 * Builds a PartnersConfiguration from an XML element by handing a Netflix child to the injected
 * Netflix parser; other children and all attributes are read and ignored.
 */
using System;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class PartnersConfigurationParser : ParserBase<XElement, PartnersConfiguration>
	{
		private readonly IParser<XElement, NetflixConfiguration> _NetflixConfigurationParser;

		public PartnersConfigurationParser(IParser<XElement, NetflixConfiguration> netflixConfigurationParser)
		{
			// Construction fails early on a null parser, so Parse never has to check it.
			_NetflixConfigurationParser = netflixConfigurationParser ?? throw new ArgumentNullException(nameof(netflixConfigurationParser));
		}

		protected override PartnersConfiguration Parse(XElement input)
		{
			// Stays null for null input; an element with no Netflix child yields an empty
			// configuration.
			PartnersConfiguration result = null;

			if (input != null)
			{
				result = new PartnersConfiguration();

				foreach (var item in input.Elements())
				{
					var name = item.Name.ToString();

					if (name == @"Netflix")
					{
						// With several Netflix children, the last one wins.
						result.NetflixConfig = _NetflixConfigurationParser.Parse(item);
					}
				}

				foreach (var item in input.Attributes())
				{
					var name = item.Name.ToString();
				}
			}

			return result;
		}
	}
}
