/*
 * Computes a surface for double sizes and compares two sizes dimension by dimension, combining the
 * width, height and surface verdicts into one SizeComparison flag set.
 */
namespace Bellelin.Core.Sizing.TwoDimensional {
  using JetBrains.Annotations;
  using System;

  public class SizeService {
    /// <summary>
    /// Absolute values keep the area nonnegative: a -2 by 3 size gives 6, the same as 2 by 3.
    /// </summary>
    public virtual double GetSurface([NotNull] Size<double> size) {
      if (size == null) {
        throw new ArgumentNullException(nameof(size));
      }

      I2DSizeAware<double> sizeCast = size;
      return Math.Abs(sizeCast.Width) * Math.Abs(sizeCast.Height);
    }

    public virtual SizeComparison Compare([NotNull] Size<double> size, [NotNull] Size<double> comparand) {

      var result = SizeComparison.Undefined;

      if (size== null) {
        throw new ArgumentNullException(nameof(size));
      }

      if (comparand == null) {
        throw new ArgumentNullException(nameof(comparand));
      }

      // Width and Height on Size<double> are protected, so they are read through the I2DSizeAware
      // interfaces.
      var cast1 = size;
      var cast2 = (I2DSizeAware<double>)comparand;

      var widthResult = ((I2DSizeAware<double,double>)cast1).Width.CompareTo(cast2.Width);
      var heightResult = ((I2DSizeAware<double, double>)cast1).Height.CompareTo(cast2.Height);
      var surfaceResult = this.GetSurface(size).CompareTo(this.GetSurface(comparand));

      // Starting from Undefined, each switch ORs in one flag for width, height or surface. For 4x2
      // against 3x3 the result is Wider, Shorter and SmallerSurface, since 8 < 9.
      switch (widthResult) {
        case -1:
          result |= SizeComparison.Narrower;
          break;

        case 0:
          result |= SizeComparison.AsWide;
          break;

        case 1:
          result |= SizeComparison.Wider;
          break;
      }

      switch (heightResult) {
        case -1:
          result |= SizeComparison.Shorter;
          break;

        case 0:
          result |= SizeComparison.AsHigh;
          break;

        case 1:
          result |= SizeComparison.Taller;
          break;
      }

      switch (surfaceResult) {
        case -1:
          result |= SizeComparison.SmallerSurface;
          break;

        case 0:
          result |= SizeComparison.SameSurface;
          break;

        case 1:
          result |= SizeComparison.BiggerSurface;
          break;
      }

      return result;
    }
  }
}
