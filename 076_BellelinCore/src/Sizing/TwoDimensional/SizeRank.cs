/*
 * Declares flags that rank a 2D size by surface, width and height, as closest or furthest and as
 * smaller or bigger. Each member is its own bit, so several ranks can be set in one value.
 */
using System;

namespace Bellelin.Core.Sizing.TwoDimensional
{
    [Flags]
    public enum SizeRank
    {
        /// <summary>
        /// None is 0; for example, ClosestSurface | ClosestSmallerWidth = 1 | 4 = 5.
        /// </summary>
        None                                = 0,

        ClosestSurface                      = 1 << 0,
        ClosestSmallerSurface               = 1 << 1,
        ClosestSmallerWidth                 = 1 << 2,
        ClosestSmallerHeight                = 1 << 3,

        ClosestBiggerSurface                = 1 << 4,
        ClosestBiggerWidth                  = 1 << 5,
        ClosestBiggerHeight                 = 1 << 6,

        FurthestSurface                     = 1 << 7,
        FurthestSmallerSurface              = 1 << 8,
        FurthestSmallerWidth                = 1 << 9,
        FurthestSmallerHeight               = 1 << 10,

        FurthestBiggerSurface               = 1 << 11,
        FurthestBiggerWidth                 = 1 << 12,
        FurthestBiggerHeight                = 1 << 13,

        /// <summary>
        /// The direction-free width and height ranks take bits 14 to 17, after the smaller and
        /// bigger ranks. The highest, FurthestHeight, is 1 &lt;&lt; 17 = 131072, which is well
        /// within int.
        /// </summary>
        ClosestWidth                        = 1 << 14,
        ClosestHeight                       = 1 << 15,

        FurthestWidth                       = 1 << 16,
        FurthestHeight                      = 1 << 17,
    }
}
