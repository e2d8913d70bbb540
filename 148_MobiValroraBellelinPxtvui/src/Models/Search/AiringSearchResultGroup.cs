using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Search
{
    /// <summary>
    /// One language group of airing search results on the search screen (the UI library's data class
    /// mobi.valrora.bellelin.pxtvui.models.search.AiringSearchResultGroup; no binding part declares it, and it names the
    /// bound SearchResultGroupLanguage, so it stands here rather than in stubs/): the group's language and its results,
    /// kept as given.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/models/search/AiringSearchResultGroup", DoNotGenerateAcw = true)]
    public partial class AiringSearchResultGroup : Java.Lang.Object
    {
        protected AiringSearchResultGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AiringSearchResultGroup(global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage language, IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult> results)
        {
            Language = language;
            Results = results;
        }

        public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SearchResultGroupLanguage Language { get; }

        public IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult> Results { get; }
    }
}
