/*
 * Read-only view of a suggestion that exposes only its term.
 */
namespace Bellelin.TV.Search.API
{
    public interface ISuggestion
    {
        string Term
        {
            get;
        }
    }
}
