/*
 * Mutable holder for search text, which the search and suggestion calls take as input.
 */
namespace Bellelin.TV.Search.API
{
    public class FreeText
    {
        public virtual string Term
        {
            get;
            set;
        }
    }
}
