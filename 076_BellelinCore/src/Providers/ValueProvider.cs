using System;

namespace Bellelin.Core.Providers
{
    /// <summary>
    /// The <see cref="ValueProvider{TValue}"/> provides access to a value of type <typeparamref name="TValue"/>.
    /// </summary>
    /// <remarks>
    /// Use this class when you need to provide a <see cref="IValueProvider{TValue}"/> but also want to inline its behavior.
    /// </remarks>
    /// <typeparam name="TValue"></typeparam>
    public class ValueProvider<TValue> : BaseValueProvider<TValue>
    {
        #region Implementations

        #region BaseValueProvider<TValue>
        /// <summary>
        /// The delegate runs on every call, so nothing is cached unless the delegate does so
        /// itself.
        /// </summary>
        protected override TValue GetValue()
        {
            return _ValueRetrievalDelegate.Invoke();
        }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// The given value is captured once, and every call returns that same value or reference.
        /// </summary>
        public ValueProvider(TValue value)
            : this(() => value) { }

        public ValueProvider(Func<TValue> valueRetrievalDelegate)
        {
            // A null delegate is rejected here so that GetValue can call it without a check.
            _ValueRetrievalDelegate = valueRetrievalDelegate ?? throw new ArgumentNullException(nameof(valueRetrievalDelegate));
        }
        #endregion

        #region Fields / Constants
        private readonly Func<TValue> _ValueRetrievalDelegate;
        #endregion
    }

    /// <summary>
    /// The <see cref="ValueProvider{TContext,TValue}"/> provides access to a value of type <typeparamref name="TValue"/>.
    /// </summary>
    /// <remarks>
    /// Use this class when you need to provide a <see cref="IValueProvider{TContext,TValue}"/> but also want to inline its behavior.
    /// </remarks>
    /// <typeparam name="TValue"></typeparam>
    public class ValueProvider<TContext, TValue> : BaseValueProvider<TContext, TValue>
    {
        #region Implementations

        #region BaseValueProvider<TContext,TValue>
        protected override TValue GetValue(TContext context)
        {
            return _ValueRetrievalDelegate.Invoke(context);
        }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// The context is ignored, and every call returns the value captured here.
        /// </summary>
        public ValueProvider(TValue value)
            : this((TContext input) => value) { }

        public ValueProvider(Func<TContext, TValue> valueRetrievalDelegate)
        {
            // A null delegate is rejected here so that GetValue can call it without a check.
            _ValueRetrievalDelegate = valueRetrievalDelegate ?? throw new ArgumentNullException(nameof(valueRetrievalDelegate));
        }
        #endregion

        #region Fields / Constants
        private readonly Func<TContext, TValue> _ValueRetrievalDelegate;
        #endregion
    }
}
