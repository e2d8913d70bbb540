using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.Core.Providers.TaskBased
{
    /// <summary>
    /// The <see cref="DecoratingValueProvider{TValue}"/> class decorates component whose responsibility is to provide a value.
    /// </summary>
    /// <typeparam name="TValue">The type of value to be provided.</typeparam>
    public abstract class DecoratingValueProvider<TValue> : BaseValueProvider<TValue>, IDecorator<IValueProvider<TValue>>
    {
        #region Implementations

        #region BaseValueProvider<TValue>
        /// <summary>
        /// By default the call is passed straight through, so the task and the cancellation token
        /// of the wrapped component are returned unchanged.
        /// </summary>
        protected override Task<TValue> GetValue(CancellationToken? cancellationToken)
        {
            return DecoratedObject.GetValue(cancellationToken);
        }
        #endregion

        #region IDecorator<IValueProvider<TValue>>
        /// <summary>
        /// The decorated object is exposed through IDecorator, so code that walks decorator chains
        /// can reach the inner component.
        /// </summary>
        IValueProvider<TValue> IDecorator<IValueProvider<TValue>>.DecoratedObject => DecoratedObject;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="DecoratingValueProvider{TValue}"/> which decorates the specified component.
        /// </summary>
        /// <param name="instanceToDecorate">The component to be decorated.</param>
        public DecoratingValueProvider(IValueProvider<TValue> instanceToDecorate)
        {
            // A null component is rejected here, so DecoratedObject is never null unless a
            // subclass overrides it.
            DecoratedObject = instanceToDecorate ?? throw new ArgumentNullException(nameof(instanceToDecorate));
        }
        #endregion

        #region Properties / Indexers
        /// <summary>
        /// The component being decorated.
        /// </summary>
        protected virtual IValueProvider<TValue> DecoratedObject { get; }
        #endregion
    }

    /// <summary>
    /// The <see cref="DecoratingValueProvider{TValue}"/> class decorates a component whose responsibility is to provide a value.
    /// </summary>
    /// <typeparam name="TValue">The type of value to be provided.</typeparam>
    public abstract class DecoratingValueProvider<TContext, TValue> : BaseValueProvider<TContext, TValue>, IDecorator<IValueProvider<TContext, TValue>>
    {
        #region Implementations

        #region BaseValueProvider<TValue>
        /// <summary>
        /// The contextual form passes both the context and the cancellation token through to the
        /// wrapped component.
        /// </summary>
        protected override Task<TValue> GetValue(TContext context, CancellationToken? cancellationToken)
        {
            return DecoratedObject.GetValue(context, cancellationToken);
        }
        #endregion

        #region IDecorator<IValueProvider<TValue>>
        /// <summary>
        /// The decorated object is exposed through IDecorator, so code that walks decorator chains
        /// can reach the inner component.
        /// </summary>
        IValueProvider<TContext, TValue> IDecorator<IValueProvider<TContext, TValue>>.DecoratedObject => DecoratedObject;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="DecoratingValueProvider{TContext,TValue}"/> which decorates the specified component.
        /// </summary>
        /// <param name="instanceToDecorate">The component to be decorated.</param>
        public DecoratingValueProvider(IValueProvider<TContext, TValue> instanceToDecorate)
        {
            // A null component is rejected here, so DecoratedObject is never null unless a
            // subclass overrides it.
            DecoratedObject = instanceToDecorate ?? throw new ArgumentNullException(nameof(instanceToDecorate));
        }
        #endregion

        #region Properties / Indexers
        /// <summary>
        /// The component being decorated.
        /// </summary>
        protected virtual IValueProvider<TContext, TValue> DecoratedObject { get; }
        #endregion
    }
}
