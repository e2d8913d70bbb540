using System;
using System.Text;


namespace Bellelin.Core.Conversion
{
    /// <summary>
    /// A general base implementation of a conversion that is based on the instantiation of an object and copying over its values from another object.
    /// </summary>
    public abstract class ValueCopyingBaseConverter<TInput, TOutput> : IConverter<TInput, TOutput>
    {
        #region Methods
        /// <summary>
        /// Creates the new instance of the conversion output type.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        protected abstract TOutput CreateInstance(TInput source);

        /// <summary>
        /// Copies the values from the <paramref name="source"/> into the supplied output <paramref name="destination"/>
        /// </summary>
        /// <param name="source">An object instance of type <typeparamref name="TInput"/> that will be source of the to-be-recorded information</param>
        /// <param name="destination">An object instance of type <typeparamref name="TOutput"/> whose values are to be updated based on the <paramref name="source"/></param>
        protected abstract void CopyValues(TInput source, TOutput destination);


        /// <summary>
        /// Converts an object instance of type <typeparamref name="TInput" /> into an object instance of type <typeparamref name="TOutput" />
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns> An object instance of type <typeparamref name="TOutput" />. The given <paramref name="source" /> will not be modified.</returns>
        protected virtual TOutput Convert(TInput source)
        {
            // Creates the instance first, so CreateInstance can base the choice of type or
            // constructor on the source before the values are copied.
            TOutput returnValue = this.CreateInstance(source);

            // CopyValues changes the destination in place, so the converter relies on TOutput
            // being a reference type for the copied values to remain in the returned instance.
            this.CopyValues(source, returnValue);

            return returnValue;
        }
        #endregion

        #region Delegate implementations

        TOutput IConverter<TInput, TOutput>.Convert(TInput source)
        {
            return this.Convert(source);
        }
        #endregion
    }
}
