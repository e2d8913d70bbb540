using Bellelin.Core.Range;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Epg
{
    /// <summary>
    /// Guide view model; the screen pushes its viewport and prefetch settings in and reads back
    /// channels and broadcasts, so both setters are write-only.
    /// </summary>
    public interface IEpgViewModel : INotifyPropertyChanged
    {
        DateTime? CurrentTime { get; }

        /// <summary>
        /// Write-only: the visible window is set by the view, and BroadcastsInView follows it.
        /// </summary>
        EpgViewPort ViewPort { set; }

        EpgPrefetchingParameters PrefetchingParameters { set; }

        ReadOnlyObservableCollection<IChannel> AvailableChannels { get; }

        IRange<DateTime> AvailableTimeRange { get; }

        ReadOnlyObservableCollection<IBroadcast> BroadcastsInView { get; }

        bool IsLoadingBroadcastsInView { get; }

        /// <summary>
        /// The token is nullable, so a call with no argument cannot be cancelled.
        /// </summary>
        Task LoadData(CancellationToken? cancellationToken = null);

        /// <summary>
        /// A single error, unlike the Errors collections the other screens expose.
        /// </summary>
        IError Error { get; }

        /// <summary>
        /// Toggle the handling of entities in the active viewport. 
		/// Re-add the invisible items to the viewport if the flag is set to true. 
        /// </summary>
        bool TreatEntitiesAsCircularList { set; }

    }
}
