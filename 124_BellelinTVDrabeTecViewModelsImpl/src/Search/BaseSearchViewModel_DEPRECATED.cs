using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Search;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.Search.API;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Search
{
    /// <summary>
    /// This is a basic implementation of the <see cref="ISearchViewModel_DEPRECATED"/> interface. 
    /// </summary>
    public abstract class BaseSearchViewModel_DEPRECATED : BaseNotifyPropertyChanged, ISearchViewModel_DEPRECATED
    {
        #region Private fields

        /// <summary>
        /// The field for the property <see cref="SearchInput"/>
        /// </summary>
        private string _SearchInput;

        /// <summary>
        /// The field for the property <see cref="UILanguageInput"/>
        /// </summary>
        private Language _UILanguageInput;

        /// <summary>
        /// The field for the property <see cref="FoundSearchSuggestions"/>
        /// </summary>
        private ReadOnlyObservableCollection<ISuggestion> _FoundSearchSuggestions;

        /// <summary>
        /// The field for the property <see cref="SelectedSuggestedSearch"/>
        /// </summary>
        private ISuggestion _SelectedSuggestedSearch;

        /// <summary>
        /// The field for the property <see cref="FoundChannels"/>
        /// </summary>
        private ReadOnlyObservableCollection<IChannel> _FoundChannels;

        /// <summary>
        /// The field for the property <see cref="FoundBroadcasts"/>
        /// </summary>
        private ReadOnlyObservableCollection<IBroadcast> _FoundBroadcasts;

        /// <summary>
        /// The field for the property <see cref="FoundBroadcastsInUILanguage"/>
        /// </summary>
        private ReadOnlyObservableCollection<IBroadcast> _FoundBroadcastsInUILanguage;

        /// <summary>
        /// The field for the property <see cref="FoundBroadcastsInOtherLanguages"/>
        /// </summary>
        private ReadOnlyObservableCollection<IBroadcast> _FoundBroadcastsInOtherLanguages;

        /// <summary>
        /// The field for the property <see cref="FoundVODs"/>
        /// </summary>
        private ReadOnlyObservableCollection<IVOD> _FoundVODs;

        /// <summary>
        /// The field for the property <see cref="IsSearching"/>
        /// </summary>
        private bool _IsSearching;

        /// <summary>
        /// The field for the property <see cref="IsLoadingSuggestions"/>
        /// </summary>
        private bool _IsLoadingSuggestions;

        /// <summary>
        /// The field for the property <see cref="CanDoFreeTextSearch"/>
        /// </summary>
        private bool _CanDoFreeTextSearch;

        #endregion

        #region Protected Methods

        /// <summary>
        /// This method is used to react on changes to properties of this VM which have setter methods, i.e. <see cref="SearchInput"/>, <see cref="SelectedSuggestedSearch"/> 
        /// </summary>
        protected abstract void OnSetterPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs);

        /// <summary>
        /// This method is used to start a FreeText Search for the given <see cref="SearchInput"/> and <see cref="UILanguageInput"/>
        /// </summary>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> which can be used to cancel the request</param>
        /// <returns>When the task completes, all properties <see cref="ISearchViewModel_DEPRECATED.FoundVODs"/>, <see cref="ISearchViewModel_DEPRECATED.FoundChannels"/> and <see cref="ISearchViewModel_DEPRECATED.FoundBroadcasts"/> will be filled with the search results.</returns>
        protected abstract Task DoFreeTextSearch(CancellationToken? cancellationToken);
        #endregion

        #region Property changed and setter methods

        /// <summary>
        /// This method is called when a property changes
        /// </summary>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/> describing the change</param>
        protected override void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Intercepts every change notification so the two settable properties can trigger
            // derived work before anything else sees them.
            switch (eventArgs.PropertyName)
            {
                // For SearchInput and SelectedSuggestedSearch the base notification is not raised
                // here; the derived class decides in OnSetterPropertyChanged what follows, such as
                // updating suggestions or results.
                case nameof(SearchInput):
                case nameof(SelectedSuggestedSearch):
                    // first do the necessary operation(s) performed on set ...
                    OnSetterPropertyChanged(eventArgs);
                    break;
                // A null or empty name means every property changed, so listeners are told first
                // and the derived class is then given the chance to react to the setter properties
                // too.
                case null:
                case "":
                    // Listeners are notified before the derived reaction so they see the change
                    // before any results it may produce.
                    base.RaisePropertyChanged(eventArgs);
                    // once you selected multiple properties, this will be executed more then once. we need to ignore this ...
                    OnSetterPropertyChanged(eventArgs);
                    break;
                // All other properties are read-only to clients and only need the normal
                // notification.
                default:
                    // only react on the getter properties ...
                    base.RaisePropertyChanged(eventArgs);
                    break;
            }
        }
        
        #endregion

        #region Protected Properties

        /// <summary>
        /// Holds the content of the search input
        /// </summary>
        protected virtual string SearchInput
        {
            get => _SearchInput;
            // Setting a new value runs through SetValue and so through the override above, which
            // hands it to OnSetterPropertyChanged instead of notifying listeners directly.
            set => SetValue(ref _SearchInput, value);
        }

        /// <summary>
        /// Holds the language we are using
        /// </summary>
        protected virtual Language UILanguageInput
        {
            get => _UILanguageInput;
            // Unlike SearchInput, a change here gets the plain notification only; the derived
            // class reads the value when a search is started.
            set => SetValue(ref _UILanguageInput, value);
        }

        /// <summary>
        /// Holds a list of <see cref="ISuggestion"/> found while doing a free text search based on the <see cref="SearchInput"/>
        /// </summary>
        protected virtual ReadOnlyObservableCollection<ISuggestion> FoundSearchSuggestions
        {
            get => _FoundSearchSuggestions;
            set => SetValue(ref _FoundSearchSuggestions, value);
        }

        /// <summary>
        /// Holds the currently selected suggestion 
        /// </summary>
        protected virtual ISuggestion SelectedSuggestedSearch
        {
            get => _SelectedSuggestedSearch;
            // Selecting a suggestion is routed to OnSetterPropertyChanged, the same way as a
            // change to SearchInput.
            set => SetValue(ref _SelectedSuggestedSearch, value);
        }

        /// <summary>
        /// Holds a list of <see cref="IChannel"/> found while doing a free text search based on the <see cref="SearchInput"/>
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IChannel> FoundChannels
        {
            get => _FoundChannels;
            // The result collections are replaced as a whole, so bound views get a single
            // notification per search for each list.
            set => SetValue(ref _FoundChannels, value);
        }

        /// <summary>
        /// Holds a list of <see cref="IBroadcast"/> found while doing a free text search based on the <see cref="SearchInput"/> and <see cref="UILanguageInput"/>
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IBroadcast> FoundBroadcasts
        {
            get => _FoundBroadcasts;
            set => SetValue(ref _FoundBroadcasts, value);
        }

        /// <summary>
        /// Holds a sub-list of <see cref="FoundBroadcasts"/> for the UI Language
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IBroadcast> FoundBroadcastsInUILanguage
        {
            get => _FoundBroadcastsInUILanguage;
            // Together with FoundBroadcastsInOtherLanguages this splits FoundBroadcasts by
            // UILanguageInput; the derived class is responsible for keeping all three consistent.
            set => SetValue(ref _FoundBroadcastsInUILanguage, value);
        }

        /// <summary>
        /// Holds a sub-list of <see cref="FoundBroadcasts"/> not containing items in UI Language
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IBroadcast> FoundBroadcastsInOtherLanguages
        {
            get => _FoundBroadcastsInOtherLanguages;
            set => SetValue(ref _FoundBroadcastsInOtherLanguages, value);
        }

        /// <summary>
        /// Holds a list of <see cref="IVOD"/> found while doing a free text search based on the <see cref="SearchInput"/> and the current catalog language
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IVOD> FoundVODs
        {
            get => _FoundVODs;
            set => SetValue(ref _FoundVODs, value);
        }

        /// <summary>
        /// Indicates if a search action is in progress
        /// </summary>
        protected virtual bool IsSearching
        {
            get => _IsSearching;
            // Raised through the default branch above, so the UI can bind a busy indicator to it.
            set => SetValue(ref _IsSearching, value);
        }

        /// <summary>
        /// Indicates if the loading of suggestions is in progress
        /// </summary>
        protected virtual bool IsLoadingSuggestions
        {
            get => _IsLoadingSuggestions;
            set => SetValue(ref _IsLoadingSuggestions, value);
        }

        /// <summary>
        /// Returns true if the user is allowed to perform a free text search 
        /// </summary>
        protected virtual bool CanDoFreeTextSearch
        {
            get => _CanDoFreeTextSearch;
            // Clients should check this before calling DoFreeTextSearch; it is set only by derived
            // classes.
            set => SetValue(ref _CanDoFreeTextSearch, value);
        }

        #endregion

        #region ISearchViewModel_DEPRECATED

        /// <summary>
        /// Returns a list of Suggestion which have been retrieved while typing <see cref="SearchInput"/>
        /// </summary>
        ReadOnlyObservableCollection<ISuggestion> ISearchViewModel_DEPRECATED.FoundSearchSuggestions => FoundSearchSuggestions;

        /// <summary>
        /// Returns a list of <see cref="IChannel"/> which have been retrieved for the current <see cref="SearchInput"/>
        /// </summary>
        ReadOnlyObservableCollection<IChannel> ISearchViewModel_DEPRECATED.FoundChannels => FoundChannels;

        /// <summary>
        /// Returns a list of <see cref="IBroadcast"/> which have been retrieved for the current <see cref="SearchInput"/>
        /// </summary>
        ReadOnlyObservableCollection<IBroadcast> ISearchViewModel_DEPRECATED.FoundBroadcasts => FoundBroadcasts;

        /// <summary>
        /// Returns a list of <see cref="IBroadcast"/> which have been retrieved for the current <see cref="SearchInput"/> and the <see cref="UILanguageInput"/>
        /// </summary>
        ReadOnlyObservableCollection<IBroadcast> ISearchViewModel_DEPRECATED.FoundBroadcastsInUILanguage => FoundBroadcastsInUILanguage;

        /// <summary>
        /// Returns a list of <see cref="IBroadcast"/> which have been retrieved for the current <see cref="SearchInput"/> but not in the <see cref="UILanguageInput"/>
        /// </summary>
        ReadOnlyObservableCollection<IBroadcast> ISearchViewModel_DEPRECATED.FoundBroadcastsInOtherLanguages => FoundBroadcastsInOtherLanguages;

        /// <summary>
        /// Returns a list of <see cref="IVOD"/> which have been retrieved for the current <see cref="SearchInput"/> and the current catalog language 
        /// </summary>
        ReadOnlyObservableCollection<IVOD> ISearchViewModel_DEPRECATED.FoundVODs => FoundVODs;

        /// <summary>
        /// Indicates if a search action is in progress
        /// </summary>
        bool ISearchViewModel_DEPRECATED.IsSearching => IsSearching;

        /// <summary>
        /// Indicates if the loading of suggestions is in progress
        /// </summary>
        bool ISearchViewModel_DEPRECATED.IsLoadingSuggestions => IsLoadingSuggestions;

        /// <summary>
        /// Indicates if the user is allowed to perform a free text search
        /// </summary>
        bool ISearchViewModel_DEPRECATED.CanDoFreeTextSearch => CanDoFreeTextSearch;

        /// <summary>
        /// Sets the <see cref="SearchInput"/> property
        /// </summary>
        string ISearchViewModel_DEPRECATED.SearchInput { set => SearchInput = value; }

        /// <summary>
        /// Sets the <see cref="UILanguageInput"/> property
        /// </summary>
        Language ISearchViewModel_DEPRECATED.UILanguageInput { set => UILanguageInput = value; }

        /// <summary>
        /// Sets the <see cref="SelectedSuggestedSearch"/> property
        /// </summary>
        ISuggestion ISearchViewModel_DEPRECATED.SelectedSuggestedSearch { set => SelectedSuggestedSearch = value; }

        /// <summary>
        /// Starts a FreeText Search for the given <see cref="SearchInput"/> and <see cref="UILanguageInput"/>
        /// </summary>
        /// <returns>A <see cref="Task"/> which completes when all properties <see cref="FoundVODs"/>, <see cref="FoundChannels"/> and <see cref="FoundBroadcasts"/> are filles with the result of the search.</returns>
        Task ISearchViewModel_DEPRECATED.DoFreeTextSearch(CancellationToken? cancellationToken) => DoFreeTextSearch(cancellationToken);
        #endregion
    }
}
