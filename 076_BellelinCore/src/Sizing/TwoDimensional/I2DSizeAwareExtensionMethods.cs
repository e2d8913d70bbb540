/*
 * Adds GetAspectRatio to I2DSizeAware<ulong> by delegating to one lazily created
 * AspectRatioService shared by all calls. With PublicationOnly, threads that race may each build
 * one, but only the first one published is kept.
 */
namespace Bellelin.Core.Sizing.TwoDimensional {
  using JetBrains.Annotations;
  using System;
  using System.Collections.Concurrent;

  public static class I2DSizeAwareExtensionMethods {
    public static AspectRatio GetAspectRatio([NotNull] this I2DSizeAware<ulong> size) {
      return _AspectRatioService.Value.GetAspectRatio(size);
    }

    private static readonly Lazy<AspectRatioService> _AspectRatioService = new System.Lazy<AspectRatioService>(() =>
        new AspectRatioService(),
      System.Threading.LazyThreadSafetyMode.PublicationOnly);
  }
}
