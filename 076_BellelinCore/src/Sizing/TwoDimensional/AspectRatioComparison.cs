/*
 * Declares flags for comparing aspect ratios. Bits can combine, for example SameAspectRatio |
 * InvertedAspectRatio = 3, and None = 0 means neither.
 */
using System;

namespace Bellelin.Core.Sizing.TwoDimensional
{
    [Flags]
    public enum AspectRatioComparison
    {
        None                                = 0,

        SameAspectRatio                     = 1 << 0,
        InvertedAspectRatio                 = 1 << 1,
    }
}
