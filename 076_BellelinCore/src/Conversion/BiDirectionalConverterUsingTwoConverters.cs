using System;
using System.Linq;
using System.Text;

namespace Bellelin.Core.Conversion
{
    /// <summary>
    /// Represents a bidirectional converter that is configured by supplying two <see cref="IConverter{TInput,TOutput}"/> objects as a basis for the conversion methods.
    /// </summary>
    public  class BiDirectionalConverterUsingTwoConverters<T1,T2> : BaseBidirectionalConverter<T1,T2>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BiDirectionalConverterUsingTwoConverters{T1,T2}"/> class.
        /// </summary>
        /// <param name="fromT1Converter">The converter from <typeparamref name="T1"/> into <typeparamref name="T2"/>.</param>
        /// <param name="fromT2Converter">The converter from <typeparamref name="T2"/> into <typeparamref name="T1"/>.</param>
        /// <exception cref="ArgumentNullException">
        /// If the <paramref name="fromT1Converter"/> is a null reference. <br/>
        /// -or- if the <paramref name="fromT2Converter"/> is a null reference
        /// </exception>
        public BiDirectionalConverterUsingTwoConverters(IConverter<T1,T2> fromT1Converter, IConverter<T2,T1> fromT2Converter)
        {
            // Both converters are checked before any use, so an instance always holds two non-null
            // converters.
            this.FromT1Converter = fromT1Converter ?? throw new ArgumentNullException(nameof(fromT1Converter));
            this.FromT2Converter = fromT2Converter ?? throw new ArgumentNullException(nameof(fromT2Converter));
        }

        #region Properties

        /// <summary>
        /// Gets the <see cref="IConverter{T1,T2}"/> that was supplied as a basis for converting <typeparamref name="T1"/> into <typeparamref name="T2"/>.
        /// </summary>
        /// <value>
        /// The converter supplied as a basis for converting <typeparamref name="T1"/> into <typeparamref name="T2"/>.
        /// </value>
        protected virtual IConverter<T1,T2> FromT1Converter
        {
            get;
        }

        /// <summary>
        /// Gets the <see cref="IConverter{T2,T1}"/> that was supplied as a basis for converting <typeparamref name="T2"/> into <typeparamref name="T1"/>.
        /// </summary>
        /// <value>
        /// The converter supplied as a basis for converting <typeparamref name="T2"/> into <typeparamref name="T1"/>.
        /// </value>
        protected virtual IConverter<T2,T1> FromT2Converter
        {
            get;
        }
        #endregion

        #region Delegate implementations
        /// <summary>
        /// Converts from T1 to T2 only through FromT1Converter; the two converters are not checked
        /// to be inverses of each other.
        /// </summary>
        protected override T2 Convert(T1 source)
        {
            return this.FromT1Converter.Convert(source);
        }

        /// <summary>
        /// Converts from T2 to T1 only through FromT2Converter.
        /// </summary>
        protected override T1 Convert(T2 source)
        {
            return this.FromT2Converter.Convert(source);
        }
        #endregion
    }
}
