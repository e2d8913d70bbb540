using System;
using System.Text;

namespace Bellelin.Core.Conversion
{
    /// <summary>
    /// A general base implementation of a converter object
    /// </summary>
    public abstract class BaseConverter<TInput, TOutput> : IConverter<TInput, TOutput>
    {
        #region Delegate implementations

        protected abstract TOutput Convert(TInput source);

        /// <summary>
        /// Explicit interface member that forwards to the abstract protected Convert supplied by
        /// derived classes.
        /// </summary>
        TOutput IConverter<TInput, TOutput>.Convert(TInput source)
        {
            return this.Convert(source);
        }
        #endregion
    }
}
