/*
 * Plain settable data holder implementing IVideoProfile, so callers can fill in a video profile
 * one property at a time.
 */
using System.Text;

namespace Bellelin.TV.Renting.Implementation
{
    public class VideoProfile : IVideoProfile
    {
        public VideoResolutionStandard Quality { get; set; }
        public VideoEncoding Encoding { get; set; }
        public ulong BitrateMbps { get; set; }
    }
}
