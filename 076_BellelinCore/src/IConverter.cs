/*
 * Obsolete single-method converter from TInput to TOutput, contravariant in input and covariant in
 * output.
 */
namespace Bellelin.Core
{
    [System.Obsolete("[2018/11/29]: Use the Bellelin.Core.Conversion.IConverter<TInput, TOutput> interface instead.")]
    public interface IConverter<in TInput, out TOutput>
    {
        TOutput Convert(TInput source);
    }
}
