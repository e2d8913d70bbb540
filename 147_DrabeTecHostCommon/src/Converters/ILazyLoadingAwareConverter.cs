/*
 * Extends the converter with an overload whose flag also requests lazily loaded properties.
 */
using Bellelin.Core.Conversion;

namespace DrabeTec.Host.Common.Converters
{
    public interface ILazyLoadingAwareConverter<in InputType, out OutputType> : IConverter<InputType, OutputType>
    {
        OutputType Convert(InputType source, bool withLazyLoadedProperties);
    }
}
