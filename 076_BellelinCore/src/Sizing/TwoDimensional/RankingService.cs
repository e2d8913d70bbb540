/*
 * Compares a set of sizes against one reference size and tags each with flags that say how it
 * ranks. Rank builds one RankedSize per assessed size, holding its aspect-ratio and size
 * comparisons and its signed differences (assessed minus reference), and turns them into a list.
 * Up to four protected ranking passes then mark the closest and furthest entries by aspect ratio,
 * width, height and surface. The passes change the shared RankedSize objects through internal
 * setters, ORing flags into AspectRatioRank or SizeRank, so the returned list carries the combined
 * marks of every pass that ran.
 */
namespace Bellelin.Core.Sizing.TwoDimensional {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using JetBrains.Annotations;

  public class RankingService {
    /// <summary>
    /// Result for one assessed size. Every value is fixed at construction except the two rank flag
    /// sets, which the ranking passes fill in afterwards.
    /// </summary>
    public class RankedSize {
      public RankedSize([NotNull] I2DSizeAware<ulong> referenceSize, [NotNull] I2DSizeAware<ulong> assessedSize,
        AspectRatioComparison aspectRationComparison, double aspectRatioDifference, AspectRatioRank aspectRatioRank,
        SizeComparison sizeComparison, double surfaceDifference, double widthDifference, double heightDifference,
        SizeRank sizeRank) {

        // Both sizes are required. The numeric differences and comparison enums are stored as the
        // caller computed them, with no range checks.
        this.ReferenceSize = referenceSize ?? throw new ArgumentNullException(nameof(referenceSize));
        this.AssessedSize = assessedSize ?? throw new ArgumentNullException(nameof(assessedSize));
        this.AspectRatioComparison = aspectRationComparison;
        this.AspectRatioDifference = aspectRatioDifference;
        this.AspectRatioRank = aspectRatioRank;
        this.SizeComparison = sizeComparison;
        this.SurfaceDifference = surfaceDifference;
        this.WidthDifference = widthDifference;
        this.HeightDifference = heightDifference;
        this.SizeRank = sizeRank;
      }

      public virtual I2DSizeAware<ulong> ReferenceSize { get; }

      public virtual I2DSizeAware<ulong> AssessedSize { get; }

      public virtual AspectRatioComparison AspectRatioComparison { get; }

      public virtual double AspectRatioDifference { get; }

      /// <summary>
      /// The internal setter lets RankAspectRatios OR flags in after construction; Rank starts it
      /// at None.
      /// </summary>
      public virtual AspectRatioRank AspectRatioRank { get; internal set; }

      public virtual SizeComparison SizeComparison { get; }

      public virtual double SurfaceDifference { get; }

      public virtual double WidthDifference { get; }

      public virtual double HeightDifference { get; }

      /// <summary>
      /// Shared by the width, height and surface passes, each of which ORs its own flags into this
      /// one value.
      /// </summary>
      public virtual SizeRank SizeRank { get; internal set; }

    }

    /// <summary>
    /// Returns one RankedSize per entry of sizesToAssess, in input order. A negative difference
    /// means the assessed size is below the reference. The four flags turn the ranking passes on or
    /// off; with all four false, every rank stays None. Empty input yields an empty list.
    /// </summary>
    public virtual IEnumerable<RankedSize> Rank([NotNull] I2DSizeAware<ulong> referenceSize
      , [NotNull] IEnumerable<I2DSizeAware<ulong>> sizesToAssess, bool rankAspectRatios = true, bool rankWidths = true,
      bool rankHeights = true, bool rankSurfaces = true) {

      if (referenceSize == null) {
        throw new ArgumentNullException(nameof(referenceSize));
      }

      if (sizesToAssess == null) {
        throw new ArgumentNullException(nameof(sizesToAssess));
      }

      // New service instances are made for each call. The assessed sizes' aspect ratios come
      // instead from the GetAspectRatio extension, which uses its own shared service.
      var aspectRatioService = new AspectRatioService();
      var sizeService = new SizeService();

      var referenceAspectRatio = aspectRatioService.GetAspectRatio(referenceSize);
      // The reference is converted to double so that surface and size comparisons work on the same
      // Size<double> form as the assessed items.
      var referenceDoubleSize = new Size<double>(referenceSize.Width, referenceSize.Height);
      double referenceSurface = sizeService.GetSurface(referenceDoubleSize);

      // Deferred query that pairs each item with its aspect ratio and a double copy of its
      // dimensions, then builds a RankedSize with both ranks at None. Widths and heights are cast
      // to double before subtracting, so widths 3 and 5 give -2 instead of an unsigned wraparound.
      IEnumerable<RankedSize> comparisons = sizesToAssess
        .Select(item => new {item, itemAspectRatio = item.GetAspectRatio()})
        .Select(a => new {a, itemDoubleSize = new Size<double>(a.item.Width, a.item.Height)})
        .Select(a =>
          new RankedSize(referenceSize,
            a.a.item,
            aspectRatioService.Compare(a.a.itemAspectRatio, referenceAspectRatio),
            a.a.itemAspectRatio.Ratio - referenceAspectRatio.Ratio,
            AspectRatioRank.None,
            sizeService.Compare(a.itemDoubleSize, referenceDoubleSize),
            sizeService.GetSurface(a.itemDoubleSize) - referenceSurface,
            (double)a.a.item.Width - (double)referenceSize.Width,
            (double)a.a.item.Height - (double)referenceSize.Height,
            SizeRank.None));

      // Building the list is required. The passes below change the RankedSize objects in place,
      // and without a list every enumeration would rerun the query and build fresh objects with
      // ranks back at None, losing the flags.
      comparisons = comparisons.ToList();

      // The passes only OR in flags and only read differences fixed at construction, so running
      // them in another order gives the same result.
      if (rankAspectRatios) {
        this.RankAspectRatios(comparisons);
      }

      if (rankWidths) {
        this.RankWidths(comparisons);
      }

      if (rankHeights) {
        this.RankHeights(comparisons);
      }

      if (rankSurfaces) {
        this.RankSurface(comparisons);
      }

      return comparisons;
    }

    /// <summary>
    /// Sorts by absolute difference; OrderBy is stable, so ties keep input order. Each block takes
    /// the first entry of a group and flags the leading run of entries equal to it, stopping at the
    /// first that differs, so tied entries share a flag. Ties use exact double equality. An empty
    /// list flags nothing.
    /// </summary>
    protected virtual void RankAspectRatios([NotNull] IEnumerable<RankedSize> measuredSizes) {
      var pickedSizes = measuredSizes.OrderBy(item => Math.Abs(item.AspectRatioDifference)).ToList();

      var closestAspectRatio = pickedSizes.FirstOrDefault();
      // Example: differences 0.1, -0.1 and 0.3 sort to 0.1, -0.1, 0.3; the first two tie on
      // absolute value and both get ClosestAspectRatio.
      if (closestAspectRatio != null) {
        foreach (var r in pickedSizes) {
          if (Math.Abs(r.AspectRatioDifference) != Math.Abs(closestAspectRatio.AspectRatioDifference)) {

            break;
          }

          r.AspectRatioRank |= AspectRatioRank.ClosestAspectRatio;
        }
      }

      // Only negative differences count here, already in ascending absolute order, so the first is
      // the nearest below the reference; ties now need the same signed value. An entry with
      // difference 0 belongs to neither this group nor the bigger one, but it can still be
      // closest.
      var closestSmallerAspectRatio = pickedSizes.Where(item => item.AspectRatioDifference < 0).FirstOrDefault();
      if (closestSmallerAspectRatio != null) {
        foreach (var r in pickedSizes.Where(item => item.AspectRatioDifference < 0)) {
          if (r.AspectRatioDifference != closestSmallerAspectRatio.AspectRatioDifference) {

            break;
          }

          r.AspectRatioRank |= AspectRatioRank.ClosestSmallerAspectRatio;
        }
      }

      // The same for positive differences, i.e. the nearest above the reference; in the example,
      // 0.1 gets ClosestBiggerAspectRatio.
      var closestBiggerAspectRatio = pickedSizes.Where(item => item.AspectRatioDifference > 0).FirstOrDefault();
      if (closestBiggerAspectRatio != null) {
        foreach (var r in pickedSizes.Where(item => item.AspectRatioDifference > 0)) {
          if (r.AspectRatioDifference != closestBiggerAspectRatio.AspectRatioDifference) {

            break;
          }

          r.AspectRatioRank |= AspectRatioRank.ClosestBiggerAspectRatio;
        }
      }

      // List<T>.Reverse works in place, so the same list now runs from largest to smallest
      // absolute difference and the blocks below find the furthest entries. With a single entry,
      // or with all differences equal, the same entries are flagged both closest and furthest.
      pickedSizes.Reverse();
      var furthestAspectRatio = pickedSizes.FirstOrDefault();
      if (furthestAspectRatio != null) {
        foreach (var r in pickedSizes) {
          if (Math.Abs(r.AspectRatioDifference) != Math.Abs(furthestAspectRatio.AspectRatioDifference)) {

            break;
          }

          r.AspectRatioRank |= AspectRatioRank.FurthestAspectRatio;
        }
      }

      // Reversed, the example reads 0.3, -0.1, 0.1; the only negative entry, -0.1, is therefore
      // both the closest and the furthest smaller.
      var furthestSmallerAspectRatio = pickedSizes.Where(item => item.AspectRatioDifference < 0).FirstOrDefault();
      if (furthestSmallerAspectRatio != null) {
        foreach (var r in pickedSizes.Where(item => item.AspectRatioDifference < 0)) {
          if (r.AspectRatioDifference != furthestSmallerAspectRatio.AspectRatioDifference) {

            break;
          }

          r.AspectRatioRank |= AspectRatioRank.FurthestSmallerAspectRatio;
        }
      }

      // In the example, 0.3 gets FurthestBiggerAspectRatio and, as the head of the reversed list,
      // FurthestAspectRatio too.
      var furthestBiggerAspectRatio = pickedSizes.Where(item => item.AspectRatioDifference > 0).FirstOrDefault();
      if (furthestBiggerAspectRatio != null) {
        foreach (var r in pickedSizes.Where(item => item.AspectRatioDifference > 0)) {
          if (r.AspectRatioDifference != furthestBiggerAspectRatio.AspectRatioDifference) {

            break;
          }

          r.AspectRatioRank |= AspectRatioRank.FurthestBiggerAspectRatio;
        }
      }
    }

    /// <summary>
    /// Applies the same scheme as RankAspectRatios to SurfaceDifference, writing surface flags into
    /// SizeRank. Surfaces are products of absolute dimensions, so the difference is negative
    /// exactly when the assessed area is smaller.
    /// </summary>
    protected virtual void RankSurface([NotNull] IEnumerable<RankedSize> measuredSizes) {
      var pickedSizes = measuredSizes.OrderBy(item => Math.Abs(item.SurfaceDifference)).ToList();

      var closestSize = pickedSizes.FirstOrDefault();
      if (closestSize != null) {
        foreach (var r in pickedSizes) {
          if (Math.Abs(r.SurfaceDifference) != Math.Abs(closestSize.SurfaceDifference)) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestSurface;
        }
      }

      // Example: surface differences -4, 4 and 10 give ClosestSurface to both ±4 entries,
      // ClosestSmallerSurface to -4 and ClosestBiggerSurface to 4.
      var closestSmallerSurface = pickedSizes.Where(item => item.SurfaceDifference < 0).FirstOrDefault();
      if (closestSmallerSurface != null) {
        foreach (var r in pickedSizes.Where(item => item.SurfaceDifference < 0)) {
          if (r.SurfaceDifference != closestSmallerSurface.SurfaceDifference) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestSmallerSurface;
        }
      }

      var closestBiggerSurface = pickedSizes.Where(item => item.SurfaceDifference > 0).FirstOrDefault();
      if (closestBiggerSurface != null) {
        foreach (var r in pickedSizes.Where(item => item.SurfaceDifference > 0)) {
          if (r.SurfaceDifference != closestBiggerSurface.SurfaceDifference) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestBiggerSurface;
        }
      }

      // Reversed in place for the furthest blocks; in the example, 10 gets FurthestSurface and
      // FurthestBiggerSurface, and -4 gets FurthestSmallerSurface.
      pickedSizes.Reverse();
      var furthestSurface = pickedSizes.FirstOrDefault();
      if (furthestSurface != null) {
        foreach (var r in pickedSizes) {
          if (Math.Abs(r.SurfaceDifference) != Math.Abs(furthestSurface.SurfaceDifference)) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestSurface;
        }
      }

      var furthestSmallerSurface = pickedSizes.Where(item => item.SurfaceDifference < 0).FirstOrDefault();
      if (furthestSmallerSurface != null) {
        foreach (var r in pickedSizes.Where(item => item.SurfaceDifference < 0)) {
          if (r.SurfaceDifference != furthestSmallerSurface.SurfaceDifference) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestSmallerSurface;
        }
      }

      var furthestBiggerSurface = pickedSizes.Where(item => item.SurfaceDifference > 0).FirstOrDefault();
      if (furthestBiggerSurface != null) {
        foreach (var r in pickedSizes.Where(item => item.SurfaceDifference > 0)) {
          if (r.SurfaceDifference != furthestBiggerSurface.SurfaceDifference) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestBiggerSurface;
        }
      }
    }

    /// <summary>
    /// Applies the same scheme to WidthDifference, ORing width flags into SizeRank next to the
    /// surface and height flags.
    /// </summary>
    protected virtual void RankWidths([NotNull] IEnumerable<RankedSize> measuredSizes) {
      var pickedSizes = measuredSizes.OrderBy(item => Math.Abs(item.WidthDifference)).ToList();

      var closestSize = pickedSizes.FirstOrDefault();
      if (closestSize != null) {
        foreach (var r in pickedSizes) {
          if (Math.Abs(r.WidthDifference) != Math.Abs(closestSize.WidthDifference)) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestWidth;
        }
      }

      // A width difference of 0 means as wide as the reference; such entries join neither the
      // smaller nor the bigger width group.
      var closestSmallerSize = pickedSizes.Where(item => item.WidthDifference < 0).FirstOrDefault();
      if (closestSmallerSize != null) {
        foreach (var r in pickedSizes.Where(item => item.WidthDifference < 0)) {
          if (r.WidthDifference != closestSmallerSize.WidthDifference) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestSmallerWidth;
        }
      }

      var closestBiggerSize = pickedSizes.Where(item => item.WidthDifference > 0).FirstOrDefault();
      if (closestBiggerSize != null) {
        foreach (var r in pickedSizes.Where(item => item.WidthDifference > 0)) {
          if (r.WidthDifference != closestBiggerSize.WidthDifference) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestBiggerWidth;
        }
      }

      // Reversed in place, so the following blocks pick the widest gaps from the reference.
      pickedSizes.Reverse();
      var furthestSize = pickedSizes.FirstOrDefault();
      if (furthestSize != null) {
        foreach (var r in pickedSizes) {
          if (Math.Abs(r.WidthDifference) != Math.Abs(furthestSize.WidthDifference)) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestWidth;
        }
      }

      var furthestSmallerSize = pickedSizes.Where(item => item.WidthDifference < 0).FirstOrDefault();
      if (furthestSmallerSize != null) {
        foreach (var r in pickedSizes.Where(item => item.WidthDifference < 0)) {
          if (r.WidthDifference != furthestSmallerSize.WidthDifference) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestSmallerWidth;
        }
      }

      var furthestBiggerSize = pickedSizes.Where(item => item.WidthDifference > 0).FirstOrDefault();
      if (furthestBiggerSize != null) {
        foreach (var r in pickedSizes.Where(item => item.WidthDifference > 0)) {
          if (r.WidthDifference != furthestBiggerSize.WidthDifference) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestBiggerWidth;
        }
      }
    }

    /// <summary>
    /// Applies the same scheme to HeightDifference, ORing height flags into SizeRank.
    /// </summary>
    protected virtual void RankHeights([NotNull] IEnumerable<RankedSize> measuredSizes) {
      var pickedSizes = measuredSizes.OrderBy(item => Math.Abs(item.HeightDifference)).ToList();

      var closestSize = pickedSizes.FirstOrDefault();
      if (closestSize != null) {
        foreach (var r in pickedSizes) {
          if (Math.Abs(r.HeightDifference) != Math.Abs(closestSize.HeightDifference)) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestHeight;
        }
      }

      // If no entry is shorter than the reference, this group is empty and no entry gets
      // ClosestSmallerHeight or FurthestSmallerHeight.
      var closestSmallerSize = pickedSizes.Where(item => item.HeightDifference < 0).FirstOrDefault();
      if (closestSmallerSize != null) {
        foreach (var r in pickedSizes.Where(item => item.HeightDifference < 0)) {
          if (r.HeightDifference != closestSmallerSize.HeightDifference) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestSmallerHeight;
        }
      }

      var closestBiggerSize = pickedSizes.Where(item => item.HeightDifference > 0).FirstOrDefault();
      if (closestBiggerSize != null) {
        foreach (var r in pickedSizes.Where(item => item.HeightDifference > 0)) {
          if (r.HeightDifference != closestBiggerSize.HeightDifference) {

            break;
          }

          r.SizeRank |= SizeRank.ClosestBiggerHeight;
        }
      }

      // Reversed in place for the furthest-height blocks.
      pickedSizes.Reverse();
      var furthestSize = pickedSizes.FirstOrDefault();
      if (furthestSize != null) {
        foreach (var r in pickedSizes) {
          if (Math.Abs(r.HeightDifference) != Math.Abs(furthestSize.HeightDifference)) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestHeight;
        }
      }

      var furthestSmallerSize = pickedSizes.Where(item => item.HeightDifference < 0).FirstOrDefault();
      if (furthestSmallerSize != null) {
        foreach (var r in pickedSizes.Where(item => item.HeightDifference < 0)) {
          if (r.HeightDifference != furthestSmallerSize.HeightDifference) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestSmallerHeight;
        }
      }

      // Among taller entries, the largest positive difference comes first after reversal; all
      // entries tied with it get FurthestBiggerHeight.
      var furthestBiggerSize = pickedSizes.Where(item => item.HeightDifference > 0).FirstOrDefault();
      if (furthestBiggerSize != null) {
        foreach (var r in pickedSizes.Where(item => item.HeightDifference > 0)) {
          if (r.HeightDifference != furthestBiggerSize.HeightDifference) {

            break;
          }

          r.SizeRank |= SizeRank.FurthestBiggerHeight;
        }
      }
    }
  }
}
