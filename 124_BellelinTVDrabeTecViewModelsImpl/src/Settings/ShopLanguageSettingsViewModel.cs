using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    /// <summary>
    /// The implementation of <see cref="IShopLanguageSettingsViewModel"/>.
    /// </summary>
    public class ShopLanguageSettingsViewModel : BaseNotifyPropertyChanged, IShopLanguageSettingsViewModel
    {
        #region Private fields

        /// <summary>
        /// Starts empty so bindings see a collection before LoadData has run.
        /// </summary>
        private ObservableCollection<Segment> _selectedSegments = new ObservableCollection<Segment>();

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of <see cref="ShopLanguageSettingsViewModel"/>.
        /// </summary>
        /// <param name="segmentValueStorage">The <see cref="IValueStorage{T}"/> used to persist the selected <see cref="Segment"/></param>
        /// <param name="segmentValueProvider">The <see cref="IValueProvider{T}"/> used to get the selected <see cref="Segment"/></param>
        public ShopLanguageSettingsViewModel(IValueStorage<IEnumerable<Segment>> segmentValueStorage, IValueProvider<IEnumerable<Segment>> segmentValueProvider)
        {
            SegmentValueStorage = segmentValueStorage ?? throw new ArgumentNullException(nameof(segmentValueStorage));
            SegmentValueProvider = segmentValueProvider ?? throw new ArgumentNullException(nameof(segmentValueProvider));
        }

        #endregion
        #region Protected properties
        /// <summary>
        /// Gets the <see cref="IValueStorage{T}"/> used to store the <see cref="Segment"/>
        /// </summary>
        protected virtual IValueStorage<IEnumerable<Segment>> SegmentValueStorage { get; }

        /// <summary>
        /// Gets the <see cref="IValueProvider{T}"/> used to provide the <see cref="Segment"/>
        /// </summary>
        protected virtual IValueProvider<IEnumerable<Segment>> SegmentValueProvider { get; }
        #endregion

        #region IShopLanguageSettingsViewModel
        /// <summary>
        /// Gets or sets the selected <see cref="Segment"/> 
        /// In the clients of this viewmodel, the value of this property should be persisted in local storage
        /// </summary>
        protected virtual ObservableCollection<Segment> SelectedSegments
        {
            get => _selectedSegments;
            set => SetValue(ref _selectedSegments, value);
        }

        /// <summary>
        /// Gets a collection of <see cref="Segment"/> what should be retrieved from a local storage
        /// </summary>
        /// <param name="token">The <see cref="CancellationToken"/></param>
        protected virtual async Task LoadData(CancellationToken? token)
        {
            var segments = await SegmentValueProvider.GetValue(token).ConfigureAwait(false);
            // Builds a new collection instead of refilling the old one, so the setter raises
            // PropertyChanged and bound views rebind to it.
            SelectedSegments = new ObservableCollection<Segment>(segments);
        }

        /// <summary>
        /// Store the selected <see cref="Segment"/> in a local storage
        /// </summary>
        /// <param name="token">The <see cref="CancellationToken"/></param>
        protected virtual Task StoreData(CancellationToken? token)
        {
            // Persists the collection currently held, including any items a client added to or
            // removed from it after loading.
            return SegmentValueStorage.SetValue(SelectedSegments, token);
        }

        /// <summary>
        /// Gets all available <see cref="Segment"/> for the current user
        /// </summary>
        protected virtual ObservableCollection<Segment> AvailableSegments => new ObservableCollection<Segment>(Segments.Values);


        ObservableCollection<Segment> IShopLanguageSettingsViewModel.SelectedSegments
        {
            get => SelectedSegments;
            // Setting through the interface goes through the protected property, so overrides and
            // change notification both apply.
            set => SelectedSegments = value;
        }
        ObservableCollection<Segment> IShopLanguageSettingsViewModel.AvailableSegments => AvailableSegments;
        Task IShopLanguageSettingsViewModel.LoadData(CancellationToken? token) => LoadData(token);
        Task IShopLanguageSettingsViewModel.StoreData(CancellationToken? token) => StoreData(token);
        #endregion
    }
}
