/*
 * Reads a G_RentedPpv from an element's ChannelRef, DisplayChannelNumber and ProgRefNo children,
 * delegating ChannelRef to the injected channel reference parser. An element without a usable
 * channel reference or program reference number is rejected by returning null, the same result as
 * a null input.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class RentedPpvParser : ParserBase<XElement, G_RentedPpv>
    {
        private readonly IParser<XElement, T_Channel_ref> _ChannelRefParser;

        public RentedPpvParser(IParser<XElement, T_Channel_ref> channelRefParser)
        {
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException(nameof(channelRefParser));
        }
        
        protected override G_RentedPpv Parse(XElement element)
        {
            G_RentedPpv result = null;

            if(element != null)
            {
                result = new G_RentedPpv();
                foreach(var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "ChannelRef":
                            result.ChannelRef = _ChannelRefParser.Parse(child);
                            break;
                        case "DisplayChannelNumber":
                            result.DisplayChannelNumber = int.Parse(child.Value);
                            break;
                        case "ProgRefNo":
                            result.ProgramReferenceNumber = child.Value;
                            break;
                    }
                }

                // For example, an element with a ChannelRef but an empty ProgRefNo is discarded
                // even if DisplayChannelNumber parsed, so callers must expect null for such
                // partial records.
                if (result.ChannelRef == null || string.IsNullOrEmpty(result.ProgramReferenceNumber))
                    result = null;
            }

            return result;
        }
    }

}
