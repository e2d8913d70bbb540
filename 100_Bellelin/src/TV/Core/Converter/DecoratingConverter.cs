/*
 * Wraps another converter and forwards each conversion to it unchanged, so derived classes can
 * override Convert to add behaviour around the inner call.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.TV.Core.Converter
{
    public class DecoratingConverter<TInput, TOutput> : BaseConverter<TInput, TOutput>, IDecorator<IConverter<TInput, TOutput>>
    {
        public DecoratingConverter(IConverter<TInput, TOutput> decoratedConverter)
        {
            DecoratedConverter = decoratedConverter ?? throw new ArgumentNullException(nameof(decoratedConverter));
        }

        /// <summary>
        /// Never null, because the constructor checks it; it is also exposed through
        /// IDecorator.DecoratedObject so callers can reach the wrapped converter.
        /// </summary>
        protected virtual IConverter<TInput, TOutput> DecoratedConverter { get; }

        protected override TOutput Convert(TInput source)
        {
            return DecoratedConverter.Convert(source);
        }

        IConverter<TInput, TOutput> IDecorator<IConverter<TInput, TOutput>>.DecoratedObject => DecoratedConverter;
    }
}
