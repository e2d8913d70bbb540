/*
 * Holds the single URI that a parsed HLS marker reports to.
 */
using System;
namespace Bellelin.TV.StreamMarkerHandlingService.Markers
{
    public class HLSMarker
    {
        public virtual Uri Uri { get; set; }
    }
}
