/*
 * Obsolete contract exposing the wrapped object through a read-only, covariant DecoratedObject
 * property.
 */
namespace Bellelin.Core
{
    [System.Obsolete("2019/02/05: Use the Bellelin.Core.DecoratorPattern.IDecorator interface instead.")]
    public interface IDecoratorPattern<out TDecoratedObject>
    {
        TDecoratedObject DecoratedObject { get; }
    }
}
