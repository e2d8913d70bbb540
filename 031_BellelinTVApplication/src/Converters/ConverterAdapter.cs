/*
 * Lets a converter written against either of the two converter interfaces be used wherever the
 * other is expected. Each constructor fills exactly one of the two backing properties, and both
 * interface implementations route through one Convert that dispatches to whichever property is
 * set.
 */
using Bellelin.Core;

using System;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class ConverterAdapter<TFrom, TTo> : Core.IConverter<TFrom, TTo>, Core.Conversion.IConverter<TFrom, TTo>
    {
        protected virtual Core.IConverter<TFrom, TTo> Bellelin_Core_Converter { get; }

        protected virtual Core.Conversion.IConverter<TFrom, TTo> Bellelin_Core_Conversion_Converter { get; }

        public ConverterAdapter(Core.IConverter<TFrom, TTo> converter)
        {
            Bellelin_Core_Converter = converter ?? throw new ArgumentNullException(nameof(converter));
        }

        public ConverterAdapter(Core.Conversion.IConverter<TFrom, TTo> converter)
        {
            Bellelin_Core_Conversion_Converter = converter ?? throw new ArgumentNullException(nameof(converter));
        }

        TTo Core.IConverter<TFrom, TTo>.Convert(TFrom source) => Convert(source);

        TTo Core.Conversion.IConverter<TFrom, TTo>.Convert(TFrom source) => Convert(source);

        protected virtual TTo Convert(TFrom source)
        {
            // The is-check is false when this property is null, which means the other constructor
            // was used and the Conversion-namespace converter is the one present.
            if (Bellelin_Core_Converter is Core.IConverter<TFrom, TTo>)
            {
                return Bellelin_Core_Converter.Convert(source);
            }
            else
            {
                return Bellelin_Core_Conversion_Converter.Convert(source);
            }
        }
    }
}
