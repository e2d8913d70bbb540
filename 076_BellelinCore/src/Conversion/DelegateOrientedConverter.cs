using System;

namespace Bellelin.Core.Conversion
{
    /// <summary>
    /// Represents an <see cref="IConverter{TInput,TOutput}"/> that serves as a callback for the supplied <see cref="Func{TInput,TOutput}"/>
    /// </summary>
    public class DelegateOrientedConverter<TInput, TOutput> : BaseConverter<TInput, TOutput>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateOrientedConverter{TInput, TOutput}"/> class.
        /// </summary>
        /// <param name="conversionDelegate">The conversion delegate.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="conversionDelegate"/> is a null reference.</exception>
        public DelegateOrientedConverter(Func<TInput,TOutput> conversionDelegate)
        {
            // Null is rejected here, so Convert can invoke the delegate without a check.
            this.ConversionDelegate = conversionDelegate ?? throw new ArgumentNullException(nameof(conversionDelegate));
        }

        #region Properties

        /// <summary>
        /// Gets the <see cref="Func{TInput}"/> that is supplied as a basis for the <see cref="Convert"/> method.
        /// </summary>
        /// <value>
        /// The <see cref="Func{TInput}"/> supplied as a basis for the <see cref="Convert"/> method.
        /// </value>
        protected virtual Func<TInput,TOutput> ConversionDelegate
        {
            get;
        }
        #endregion

        #region Delegate implementations

        /// <summary>
        /// Converts an object instance of type <typeparamref name="TInput"/> into an object instance of type <typeparamref name="TOutput"/>
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>An object instance of type <typeparamref name="TOutput"/>. The given <paramref name="source"/> will not be modified.</returns>
        protected override TOutput Convert(TInput source)
        {
            // Whatever the delegate does, including throwing or modifying the source, passes
            // straight through to the caller.
            return this.ConversionDelegate.Invoke(source);
        }
        #endregion

    }
}
