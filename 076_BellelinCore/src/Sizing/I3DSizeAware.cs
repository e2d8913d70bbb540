/*
 * Exposes width, height and depth, each with an independent covariant type; it does not derive
 * from I2DSizeAware.
 */
namespace Bellelin.Core.Sizing
{
    public interface I3DSizeAware<out TWidth, out THeight, out TDepth>
    {
        TWidth                              Width { get; }

        THeight                             Height { get; }

        TDepth                              Depth { get; }
    }
}
