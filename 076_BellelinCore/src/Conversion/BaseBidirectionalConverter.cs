using System;
using System.Text;

namespace Bellelin.Core.Conversion
{
    /// <summary>
    /// Serves as the base implementation of an immutable bidirectional converter object
    /// </summary>
    public abstract class BaseBidirectionalConverter<T1,T2> : IBidirectionalConverter<T1,T2>
    {
        #region Delegate implementations

        /// <summary>
        /// Both overloads share the name Convert; when T1 and T2 are the same type, a call to
        /// Convert becomes ambiguous.
        /// </summary>
        protected abstract T2 Convert(T1 source);
        protected abstract T1 Convert(T2 source);

        /// <summary>
        /// Converts an object instance of type <typeparamref name="T1" /> into an object instance of type <typeparamref name="T2" />
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns> An object instance of type <typeparamref name="T2" />. The given <paramref name="source" /> will not be modified.</returns>
        T2 IBidirectionalConverter<T1, T2>.Convert(T1 source)
        {
            // Forwards to the protected overload that is chosen by the argument's static type, T1.
            return this.Convert(source);
        }


        /// <summary>
        /// Converts an object instance of type <typeparamref name="T2" /> into an object instance of type <typeparamref name="T1" />
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns> An object instance of type <typeparamref name="T1" />. The given <paramref name="source" /> will not be modified.</returns>
        T1 IBidirectionalConverter<T1, T2>.Convert(T2 source)
        {
            return this.Convert(source);
        }
        #endregion
    }
}
