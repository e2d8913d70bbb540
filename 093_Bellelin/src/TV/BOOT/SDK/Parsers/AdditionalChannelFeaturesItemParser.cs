/*
 * Turns one Channel XML element into an AdditionalChannelFeaturesItem by reading its id,
 * dashRecPlayable and recAdvSkipable attributes. The two flag attributes go through an injected
 * string-to-nullable-bool parser. An element with any other name, or a Channel without a usable
 * id, yields null so that callers can filter it out.
 */
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.BOOT.SDK.Parsers;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    internal class AdditionalChannelFeaturesItemParser : ParserBase<XElement, AdditionalChannelFeaturesItem>
    {
        #region Constants

        private const string ELEMENTNAME_CHANNEL = "Channel";
        private const string ATTRIBUTENAME_ID = "id";
        private const string ATTRIBUTENAME_DASHRECPLAYABLE = "dashRecPlayable";
        private const string ATTRIBUTENAME_RECADVSKIPABLE = "recAdvSkipable";

        #endregion Constants

        #region Fields

        private readonly IParser<string, bool?> _BoolParser;

        #endregion Fields

        #region Constructors

        public AdditionalChannelFeaturesItemParser(IParser<string, bool?> boolParser)
        {
            this._BoolParser = boolParser ?? throw new System.ArgumentNullException(nameof(boolParser));
        }

        #endregion Constructors

        protected override AdditionalChannelFeaturesItem Parse(XElement input)
        {
            AdditionalChannelFeaturesItem output = null;

            // For null input, input?.Name is null, so the comparison is false and null is returned
            // without throwing.
            if (input?.Name == ELEMENTNAME_CHANNEL)
            {
                output = new AdditionalChannelFeaturesItem();

                // Attributes not handled by the switch are ignored.
                foreach (XAttribute attribute in input.Attributes())
                {
                    string attributename = attribute.Name.ToString();

                    switch (attributename)
                    {
                        case ATTRIBUTENAME_ID:
                            output.ChannelId = attribute.Value;
                            break;
                        case ATTRIBUTENAME_DASHRECPLAYABLE:
                            // When the bool parser returns null for the attribute text, the flag
                            // falls back to true rather than false; the same rule applies to
                            // recAdvSkipable below.
                            output.DashRecordingPlayoutAllowed = this._BoolParser.Parse(attribute.Value) ?? true;
                            break;
                        case ATTRIBUTENAME_RECADVSKIPABLE:
                            output.SkipRecordingAdvertisementAllowed = this._BoolParser.Parse(attribute.Value) ?? true;
                            break;
                    }
                }

                // A Channel without an id, or with an empty one, is discarded even if its flags
                // were read; for example, <Channel dashRecPlayable="false"/> returns null.
                if (string.IsNullOrEmpty(output.ChannelId))
                {
                    return null;
                }
            }

            return output;
        }
    }
}
