/*
 * Passes all four resolution standards, SD through UHD 8K, to the enumeration base in declaration
 * order.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    public class VideoResolutionStandards : Enumeration<VideoResolutionStandard>
    {
        public static IEnumerable<VideoResolutionStandard> Values;

        public VideoResolutionStandards () : base (Values) { }

        static VideoResolutionStandards ()
        {
            // Runs once, before the first instance or static member access, so the list exists
            // when the instance constructor passes it on.
            Values = new List<VideoResolutionStandard>
            {
                VideoResolutionStandard.SD,
                VideoResolutionStandard.HD,
                VideoResolutionStandard.UHD_4K,
                VideoResolutionStandard.UHD_8K
            };
        }
    }
}
