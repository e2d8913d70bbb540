using Bellelin.TV.Client.Models;

namespace DrabeTec.Host.Common.Extensions;

public static class SwimLaneExtensions
{
    /// <summary>
    /// Treats a lane as a banner when its Id starts with TB- in any case, so tb-7 matches; a null
    /// Id throws.
    /// </summary>
    public static bool IsBannerSwimLane(this ISwimLane swimLane) => swimLane.Id.ToUpper().StartsWith("TB-", System.StringComparison.CurrentCultureIgnoreCase);
}
