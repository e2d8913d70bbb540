/*
 * Converts one input into one output in a single direction, with a contravariant input and a
 * covariant output.
 */
namespace Bellelin.Core.Conversion
{
    public interface IConverter<in TInput, out TOutput>
    {
        TOutput                             Convert(TInput source);
    }
}
