/*
 * Declares flags for how one 2D size compares with another on three axes: surface, height and
 * width, with three bits each.
 */
using System;

namespace Bellelin.Core.Sizing.TwoDimensional
{
    [Flags]
    public enum SizeComparison
    {
        /// <summary>
        /// Undefined is 0, so an unset value carries no comparison bits at all.
        /// </summary>
        Undefined                           = 0,

        SmallerSurface                      = 1 << 0,
        SameSurface                         = 1 << 1,
        BiggerSurface                       = 1 << 2,

        Shorter                             = 1 << 3,
        AsHigh                              = 1 << 4,
        Taller                              = 1 << 5,

        Narrower                            = 1 << 6,
        AsWide                              = 1 << 7,
        Wider                               = 1 << 8,

        /// <summary>
        /// SameSize = AsHigh | AsWide = 16 | 128 = 144. It leaves out the surface bits, so test it
        /// with (value &amp; SameSize) == SameSize rather than by equality.
        /// </summary>
        SameSize                            = AsHigh | AsWide,
    }
}
