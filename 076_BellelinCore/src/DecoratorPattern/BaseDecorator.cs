using System;

namespace Bellelin.Core.DecoratorPattern
{
    /// <summary>
    /// Base implementation of the Decorator design pattern
    /// </summary>
    /// <typeparam name="TDecoratedObject">The type of the decorated object.</typeparam>
    /// <seealso cref="Bellelin.Core.DecoratorPattern.IDecorator{TDecoratedObject}" />
    public abstract class BaseDecorator<TDecoratedObject> : IDecorator<TDecoratedObject>
    {
        #region Properties
        /// <summary>
        /// Gets the decorated object.
        /// </summary>
        /// <value>
        /// The decorated object.
        /// </value>
        protected abstract TDecoratedObject DecoratedObject
        {
            get;
        }
        #endregion


        #region Delegate implementations
        /// <summary>
        /// Explicit implementation so that derived classes supply the value only through the
        /// protected abstract property.
        /// </summary>
        TDecoratedObject IDecorator<TDecoratedObject>.DecoratedObject
        {
            get
            {
                return this.DecoratedObject;
            }
        }
        #endregion
    }
}
