/*
 * Reads an AdditionalChannelFeatures element whose iptv, ios, android and googlecast children each
 * hold channel entries, and stores each resulting list in the matching platform property. Every
 * child goes through the same injected list parser, which in turn parses the individual Channel
 * elements. Null input, or a root with any other name, gives null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.BOOT.SDK.Parsers;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    internal class AdditionalChannelFeaturesParser : ParserBase<XElement, AdditionalChannelFeatures>
    {
        #region Constants

        private const string ELEMENTNAME_ADDITIONALCHANNELFEATURES = "AdditionalChannelFeatures";
        private const string ELEMENTNAME_IPTV = "iptv";
        private const string ELEMENTNAME_GOOGLECAST = "googlecast";
        private const string ELEMENTNAME_IOS = "ios";
        private const string ELEMENTNAME_ANDROID = "android";

        #endregion Constants

        #region Fields

        private readonly IParser<XElement, List<AdditionalChannelFeaturesItem>> _AdditionalChannelFeaturesListParser;

        #endregion Fields

        #region Constructors

        public AdditionalChannelFeaturesParser(IParser<XElement, List<AdditionalChannelFeaturesItem>> additionalChannelFeaturesListParser)
        {
            this._AdditionalChannelFeaturesListParser = additionalChannelFeaturesListParser ?? throw new System.ArgumentNullException(nameof(additionalChannelFeaturesListParser));
        }

        #endregion Constructors

        protected override AdditionalChannelFeatures Parse(XElement input)
        {
            // A platform whose child element is absent keeps whatever value the
            // AdditionalChannelFeatures constructor gives that property.
            AdditionalChannelFeatures output = null;

            if (input?.Name == ELEMENTNAME_ADDITIONALCHANNELFEATURES)
            {
                output = new AdditionalChannelFeatures();

                // Children are matched by the full name text, which for an element in an XML
                // namespace includes the namespace in braces, so namespaced children match no case
                // and are ignored. If a platform element appears twice, the later list overwrites
                // the earlier one.
                foreach (XElement element in input.Elements())
                {
                    string elementName = element.Name.ToString();

                    switch (elementName)
                    {
                        case ELEMENTNAME_IPTV:
                            output.IPTVAdditionalChannelFeatures = this._AdditionalChannelFeaturesListParser.Parse(element);
                            break;

                        case ELEMENTNAME_IOS:
                            output.IOSAdditionalChannelFeatures = this._AdditionalChannelFeaturesListParser.Parse(element);
                            break;

                        case ELEMENTNAME_ANDROID:
                            output.AndroidAdditionalChannelFeatures = this._AdditionalChannelFeaturesListParser.Parse(element);
                            break;

                        case ELEMENTNAME_GOOGLECAST:
                            output.GoogleCastAdditionalChannelFeatures = this._AdditionalChannelFeaturesListParser.Parse(element);
                            break;
                    }
                }
            }
            return output;
        }
    }
}
