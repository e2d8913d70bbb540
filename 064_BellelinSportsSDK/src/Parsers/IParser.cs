/*
 * Turns a TInput into a TOutput, with variance letting parsers substitute across related types.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    public interface IParser<in TInput, out TOutput>
    {
        TOutput Parse(TInput input);
    }
}
