using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Settings
{
    /// <summary>
    /// ViewModel for the Recordings Settings page (page about the storage of the recordings)
    /// </summary>
    public interface IRecordingsSettingsViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Dictionary containing the the % of storage (max 100) available for each Long Term Capacity Type
        /// null is set if the corresponding LTC Type is not available
        /// </summary>
        IDictionary<LTCType, double?> AvailableStorage { get; }

        /// <summary>
        /// Fills AvailableStorage, whose values are null for LTC types that are not available.
        /// </summary>
        Task LoadData(CancellationToken? token = null);
    }
}
