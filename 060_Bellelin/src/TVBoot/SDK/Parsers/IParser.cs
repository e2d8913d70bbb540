/*
 * One-method parser contract, contravariant in its input and covariant in its output.
 */
using System.Runtime.CompilerServices;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public interface IParser<in TInput, out TOutput>
    {
        TOutput Parse(TInput input);
    }
}
