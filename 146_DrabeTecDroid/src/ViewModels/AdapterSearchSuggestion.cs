/*
 * Adapts an API suggestion into a model SearchSuggestion built from its Term, keeping the original
 * object alongside.
 */
using Bellelin.TV.Search.API;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Search;

namespace DrabeTec.Droid.ViewModels
{
    internal class AdapterSearchSuggestion : SearchSuggestion
    {
        public readonly ISuggestion Suggestion;

        /// <summary>
        /// The Term is read before the body runs, so a null suggestion throws before the field is
        /// set.
        /// </summary>
        public AdapterSearchSuggestion(ISuggestion suggestion) : base(suggestion.Term)
        {
            this.Suggestion = suggestion;
        }
    }

}
