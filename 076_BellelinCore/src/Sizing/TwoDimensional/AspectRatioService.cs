/*
 * Builds reduced aspect ratios from sizes and compares two ratios by their reduced sides,
 * reporting any matches as combined flags.
 */
#region Using Directives

using System;

#endregion

namespace Bellelin.Core.Sizing.TwoDimensional
{
    public class AspectRatioService
    {
        public AspectRatio GetAspectRatio(I2DSizeAware<UInt64> size)
        {
            if (size == null)
            {
                throw new ArgumentNullException("size");
            }

            // A zero side throws from the constructor here. The second AspectRatio is built from
            // the reduced sides, so its own Width, Height, ToString and Equals all use the reduced
            // form.
            var aspectRatio = new AspectRatio(size.Width, size.Height);

            return new AspectRatio(aspectRatio.WidthRatio, aspectRatio.HeightRatio);
        }

        public virtual AspectRatioComparison Compare(AspectRatio aspectRatio, AspectRatio comparand)
        {
            if (aspectRatio == null)
            {
                throw new ArgumentNullException("aspectRatio");
            }

            if (comparand == null)
            {
                throw new ArgumentNullException("comparand");
            }

            var result = AspectRatioComparison.None;

            if (aspectRatio.WidthRatio.Equals(comparand.WidthRatio))
            {
                if (aspectRatio.HeightRatio.Equals(comparand.HeightRatio))
                {
                    result |= AspectRatioComparison.SameAspectRatio;
                }
            }

            // This test runs apart from the first one, so a square such as 1:1 compared with 1:1
            // gets both SameAspectRatio and InvertedAspectRatio.
            if (aspectRatio.WidthRatio.Equals(comparand.HeightRatio))
            {
                if (aspectRatio.HeightRatio.Equals(comparand.WidthRatio))
                {
                    result |= AspectRatioComparison.InvertedAspectRatio;
                }
            }

            return result;
        }
    }
}
