/*
 * Holds a get-only width and height of any unit type. The protected properties are exposed only
 * through explicit I2DSizeAware implementations, so callers read them through the interface.
 */
namespace Bellelin.Core.Sizing.TwoDimensional {
  using JetBrains.Annotations;
  using System.Collections.Concurrent;

  public class Size<TUnit> : I2DSizeAware<TUnit> {
    public Size(TUnit width, TUnit height) {
      this.Width = width;
      this.Height = height;
    }

    protected virtual TUnit Width { get; }

    protected virtual TUnit Height { get; }

    TUnit I2DSizeAware<TUnit, TUnit>.Width => this.Width;

    TUnit I2DSizeAware<TUnit, TUnit>.Height => this.Height;
  }
}
