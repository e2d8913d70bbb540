/*
 * Turns a raw marker string into an HLSMarker; new Uri throws on null, relative or malformed
 * input.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.StreamMarkerHandlingService.Markers;
using System;

namespace Bellelin.TV.StreamMarkerHandlingService.Parsers
{
    public class HLSMarkerParser : BaseConverter<string, HLSMarker>
    {
        protected override HLSMarker Convert(string source)
        {
            return new HLSMarker { Uri= new Uri(source) };
        }
    }
}
