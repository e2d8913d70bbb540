/*
 * Exposes IParser.Parse only through the interface and forwards it to a protected abstract Parse
 * that subclasses implement.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Parsers
{
    public abstract class BaseParser<TInput, TOutput> : IParser<TInput, TOutput>
    {
        TOutput IParser<TInput, TOutput>.Parse(TInput input)
        {
            return Parse(input);
        }

        protected abstract TOutput Parse(TInput input);
    }
}
