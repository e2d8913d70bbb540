/*
 * Holds a width and height, rejecting zero on either side, and derives a reduced WidthRatio and
 * HeightRatio plus a floating-point quotient. The raw sides stay behind protected properties and
 * reach callers only through the explicit I2DSizeAware implementation, ToString and Equals.
 */
#region Using Directives

using System;
using Bellelin.Core.Math;

#endregion

namespace Bellelin.Core.Sizing.TwoDimensional
{
    public class AspectRatio : I2DSizeAware<UInt64>, I2DSizeAware<UInt64, UInt64>
    {
        public AspectRatio(UInt64 width, UInt64 height)
        {
            if (width == 0)
            {
                throw new ArgumentException("Value cannot be zero.", nameof(width));
            }

            if (height == 0)
            {
                throw new ArgumentException("Value cannot be zero.", nameof(height));
            }

            // When either side is 1 the divisor is set to 1 and NumberTheory is not called;
            // otherwise both sides are divided by the value it returns to give WidthRatio and
            // HeightRatio.
            var greatestCommonDenominator = (width == 1 || height == 1)
                ? 1
                : NumberTheory.GetGreatestCommonDenominator(width, height);

            var widthRatio = (width / greatestCommonDenominator);
            var heightRatio = (height / greatestCommonDenominator);

            this.Width = width;
            this.Height = height;
            this.WidthRatio = widthRatio;
            this.HeightRatio = heightRatio;
            // Both sides are cast to Double before dividing so the fraction is kept: 1920 and 1080
            // give about 1.778 rather than 1.
            this.Ratio = (Double)width / (Double)height;
        }

        protected virtual UInt64 Width { get; }
        protected virtual UInt64 Height { get; }
        public virtual UInt64 WidthRatio { get; }
        public virtual UInt64 HeightRatio { get; }

        public virtual Double Ratio { get; }

        UInt64 I2DSizeAware<ulong, ulong>.Width => this.Width;

        UInt64 I2DSizeAware<ulong, ulong>.Height => this.Height;

        public override string ToString()
        {
            return String.Format("{0}:{1}", this.Width, this.Height);
        }

        public override bool Equals(Object obj)
        {
            // Equality uses the raw sides, not the ratios, so 4:2 and 2:1 are not equal even if
            // their reduced ratios match.
            var other = obj as AspectRatio;

            return other != null
                && other.Width == this.Width
                && other.Height == this.Height;
        }

        public override int GetHashCode()
        {
            return this.Width.GetHashCode() & this.Height.GetHashCode();
        }
    }
}
