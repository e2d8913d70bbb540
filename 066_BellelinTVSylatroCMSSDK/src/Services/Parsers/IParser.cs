/*
 * Declares a one-step parse, contravariant in its input and covariant in its output.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Parsers
{
    public interface IParser<in TInput, out TOutput>
    {
        TOutput Parse(TInput input);
    }
}
