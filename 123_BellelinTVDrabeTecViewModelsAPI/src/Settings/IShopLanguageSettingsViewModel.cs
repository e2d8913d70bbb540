using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Settings
{
    /// <summary>
    /// View model for the shop language settings page
    /// </summary>
    public interface IShopLanguageSettingsViewModel
    {
        /// <summary>
        /// Selected shop language segments. Get or set.
        /// </summary>
        ObservableCollection<Segment> SelectedSegments { get; set; }

        /// <summary>
        /// Read-only collection of available shop language segments. Get-only.
        /// </summary>
        ObservableCollection<Segment> AvailableSegments { get; }

        /// <summary>
        /// Request shop language settings data.
        /// </summary>
        /// <param name="token">Cancellation token to cancel the operation.</param>
        /// <returns>Task object.</returns>
        Task LoadData(CancellationToken? token = null);

        /// <summary>
        /// Stores the shop language segments to the persistent storage.
        /// </summary>
        /// <param name="token">Cancellation token to cancel the operation.</param>
        /// <returns>Task object.</returns>
        Task StoreData(CancellationToken? token = null);
    }
}
