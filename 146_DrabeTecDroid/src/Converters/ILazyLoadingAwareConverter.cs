/*
 * Adds a Convert overload that takes a flag for including lazily loaded properties.
 */
using Bellelin.Core.Conversion;

namespace DrabeTec.Droid.Converters
{
    public interface ILazyLoadingAwareConverter<in InputType, out OutputType> : IConverter<InputType, OutputType>
    {
        OutputType Convert(InputType source, bool withLazyLoadedProperties);
    }
}
