/*
 * Declares rank flags for how close or far an aspect ratio lies, split into smaller and bigger.
 * Each member is a distinct bit, so ranks combine; for example, ClosestAspectRatio |
 * ClosestSmallerAspectRatio = 1 | 2 = 3.
 */
using System;

namespace Bellelin.Core.Sizing.TwoDimensional
{
    [Flags]
    public enum AspectRatioRank
    {
        None                                = 0,

        ClosestAspectRatio                  = 1 << 0,
        ClosestSmallerAspectRatio           = 1 << 1,
        ClosestBiggerAspectRatio            = 1 << 2,
        FurthestAspectRatio                 = 1 << 3,
        FurthestSmallerAspectRatio          = 1 << 4,
        FurthestBiggerAspectRatio           = 1 << 5,
    }
}
