/*
 * Exposes width and height, each with its own type, so their numeric types can differ.
 */
namespace Bellelin.Core.Sizing
{
    public interface I2DSizeAware<out TWidth, out THeight>
    {
        TWidth                              Width { get; }

        THeight                             Height { get; }
    }
}
