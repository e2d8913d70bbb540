namespace Bellelin.Core.Sizing
{
    /// <summary>
    /// A two-dimensional size whose width and height share one unit type; implementers give the
    /// dimensions through I2DSizeAware&lt;TUnit, TUnit&gt;.
    /// </summary>
    public interface I2DSizeAware<out TUnit> : I2DSizeAware<TUnit, TUnit>
    {
    }
}
