/*
 * Extends a one-way T1-to-T2 converter with the reverse conversion.
 */
using Bellelin.Core.Conversion;

namespace DrabeTec.Host.Common.Converters {
    public interface IBiDirectionalConverter<T1, T2> : IConverter<T1, T2> {
        T1 ConvertBack(T2 source);
    }
}
