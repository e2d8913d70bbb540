/*
 * Collects the direct Channel children of an element into a list by handing each child to the
 * injected item parser and dropping every child that parser rejects with null. The result is null
 * only for a null element; otherwise it is a list, possibly empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.BOOT.SDK.Parsers;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    /// <summary>
    /// Parses an xml element extracting additional channel features
    /// </summary>
    internal class AdditionalChannelFeaturesListParser : ParserBase<XElement, List<AdditionalChannelFeaturesItem>>
    {
        #region Constants

        private const string ELEMENTNAME_CHANNEL = "Channel";

        #endregion Constants

        #region Fields

        private readonly IParser<XElement, AdditionalChannelFeaturesItem> _AdditionalChannelFeaturesItemParser;

        #endregion Fields

        #region Constructors

        public AdditionalChannelFeaturesListParser(IParser<XElement, AdditionalChannelFeaturesItem> additionalChannelFeaturesItemParser)
        {
            this._AdditionalChannelFeaturesItemParser = additionalChannelFeaturesItemParser ?? throw new System.ArgumentNullException(nameof(additionalChannelFeaturesItemParser));
        }

        #endregion Constructors

        #region Methods

        protected override List<AdditionalChannelFeaturesItem> Parse(XElement element)
        {
            List<AdditionalChannelFeaturesItem> output = null;

            if (element != null)
            {
                output = new List<AdditionalChannelFeaturesItem>();

                // Only direct children named Channel are visited, so nested or differently named
                // elements are skipped. ToList runs the query at once, so each child is parsed
                // exactly once here.
                var channelsFromDashInterception = element.Elements(ELEMENTNAME_CHANNEL)?.Select(elem => this._AdditionalChannelFeaturesItemParser.Parse(elem))
                                                                                         .Where(item => item != null)
                                                                                         .ToList();

                // When no valid Channel children exist, nothing is added, and the caller gets an
                // empty list rather than null.
                if (channelsFromDashInterception != null && channelsFromDashInterception.Any())
                {
                    output.AddRange(channelsFromDashInterception);
                }
            }
            return output;
        }
    }
    #endregion Methods
}
