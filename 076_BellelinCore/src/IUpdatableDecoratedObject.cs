/*
 * Obsolete contract for replacing the decorated object; TDecoratedObject is contravariant since it
 * only appears as input.
 */
namespace Bellelin.Core
{
    [System.Obsolete("2019/02/05: Use the Bellelin.Core.DecoratorPattern.IUpdatableDecorator interface instead.")]
    public interface IUpdatableDecoratedObject<in TDecoratedObject>
    {
        void UpdateDecoratedObject(TDecoratedObject decoratedObject);
    }
}
