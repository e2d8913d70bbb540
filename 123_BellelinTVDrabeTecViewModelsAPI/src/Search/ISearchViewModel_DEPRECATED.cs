using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.Search.API;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Search
{
    /// <summary>
    /// ViewModel for the Search Page on STB
    /// </summary>
    [System.Obsolete("20211013: Use ISearchViewModel as soon as it is implemented.")]
    public interface ISearchViewModel_DEPRECATED : INotifyPropertyChanged
    {
        /// <summary>
        /// String that is used as Search Keyword input.
        /// Providing a new search keyword makes the view model find new suggested searches.
        /// </summary>
        string SearchInput { set; }

        /// <summary>
        /// Write-only; chooses the language for FoundBroadcastsInUILanguage.
        /// </summary>
        Language UILanguageInput { set; }

        /// <summary>
        /// Collection of currently found, suggested searches, related to the provided search input (search keyword) <see cref="SearchInput"/>.
        /// </summary>
        ReadOnlyObservableCollection<ISuggestion> FoundSearchSuggestions { get; }

        /// <summary>
        /// Sets the suggested search to start searching for.
        /// Providing a new suggested search to use makes the view model find new corresponding search results.
        /// </summary>
        ISuggestion SelectedSuggestedSearch { set; }

        /// <summary>
        /// Collection of channels that are related to the provided search keyword.
        /// </summary>
        ReadOnlyObservableCollection<IChannel> FoundChannels { get; }

        /// <summary>
        /// Collection of epg broadcasts that are related to the provided search input (search keyword) and selected search suggestion.
        /// Search results are provided in the Fallback language and in all +-100 other supported languages.
        /// </summary>
        ReadOnlyObservableCollection<IBroadcast> FoundBroadcasts { get; }

        /// <summary>
        /// Collection of epg broadcasts that are related to the provided search input (search keyword) and selected search suggestion.
        /// Search results are provided in the user interface language.
        /// </summary>
        ReadOnlyObservableCollection<IBroadcast> FoundBroadcastsInUILanguage { get; }

        /// <summary>
        /// Collection of epg broadcasts that are related to the provided search input (search keyword) and selected search suggestion.
        /// Search results are provided in all +-100 other supported languages.
        /// </summary>
        ReadOnlyObservableCollection<IBroadcast> FoundBroadcastsInOtherLanguages { get; }

        /// <summary>
        /// Collection of escape VODs that are related to the provided search input (search keyword) and selected search suggestion.
        /// </summary>
        ReadOnlyObservableCollection<IVOD> FoundVODs { get; }

        /// <summary>
        /// True while DoFreeTextSearch runs.
        /// </summary>
        bool IsSearching { get; }

        /// <summary>
        /// True while suggestions are fetched after SearchInput changes.
        /// </summary>
        bool IsLoadingSuggestions { get; }

        /// <summary>
        ///  Initiates a search request that starts a search as configured (<see cref="SearchInput"/>, <see cref="SelectedSuggestedSearch"/>)
        ///  all over the internal search engine and maps the search results to the appropriate collections and properties (linear TV, VODs).
        /// </summary>
        Task DoFreeTextSearch(CancellationToken? cancellationToken = null);
        /// <summary>
        /// Check this before calling DoFreeTextSearch, which depends on the configured input.
        /// </summary>
        bool CanDoFreeTextSearch { get; }
    }
}
