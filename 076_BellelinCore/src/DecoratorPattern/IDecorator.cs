namespace Bellelin.Core.DecoratorPattern
{
    /// <summary>
    /// Read-only access to the wrapped instance; the type is covariant.
    /// </summary>
    public interface IDecorator<out TDecoratedObject>
    {
        /// <summary>
        /// Gets the instance that is being decorated.
        /// </summary>
        TDecoratedObject                    DecoratedObject { get; }
    }

    /// <summary>
    /// Lets the wrapped instance be swapped after the decorator is built.
    /// </summary>
    public interface IUpdatableDecorator<in TDecoratedObject>
    {
        void                                UpdateDecoratedObject(TDecoratedObject decoratedObject);
    }
}
