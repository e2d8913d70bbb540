/*
 * Lets a converter from either converter interface family be used as both. Each constructor fills
 * exactly one of the two backing properties, and both explicit Convert implementations reach the
 * same virtual method. That method calls whichever converter was supplied.
 */
using System;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Application.Converters
{
    public class ConverterAdapter<TFrom, TTo> : Bellelin.Core.IConverter<TFrom, TTo>, IConverter<TFrom, TTo>
    {
        public ConverterAdapter(Bellelin.Core.IConverter<TFrom, TTo> converter)
        {
            Bellelin_Core_Converter = converter ?? throw new ArgumentNullException(nameof(converter));
        }

        public ConverterAdapter(IConverter<TFrom, TTo> converter)
        {
            Bellelin_Core_Conversion_Converter = converter ?? throw new ArgumentNullException(nameof(converter));
        }

        protected Bellelin.Core.IConverter<TFrom, TTo> Bellelin_Core_Converter { get; }

        protected IConverter<TFrom, TTo> Bellelin_Core_Conversion_Converter { get; }

        TTo Bellelin.Core.IConverter<TFrom, TTo>.Convert(TFrom source)
        {
            return Convert(source);
        }

        TTo IConverter<TFrom, TTo>.Convert(TFrom source)
        {
            return Convert(source);
        }

        protected virtual TTo Convert(TFrom source)
        {
            // Only one constructor runs, so the other property stays null; this check chooses the
            // Core converter when present and otherwise the Conversion one.
            if (Bellelin_Core_Converter is not null)
            {
                return Bellelin_Core_Converter.Convert(source);
            }

            return Bellelin_Core_Conversion_Converter.Convert(source);
        }
    }
}
