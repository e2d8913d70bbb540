using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes
{
	/// <summary>
	/// Swimlanes for hub activity
	/// </summary>
	public interface IHubViewModel : IViewModel, ILoadingState, INotifyPropertyChanged
    {

        /// <summary>
        /// Set the access point to load: may be called several times by the UI
        /// </summary>
        IAccessPoint SelectedAccessPoint { set; }

        /// <summary>
        /// Available access points
        /// </summary>
        ReadOnlyObservableCollection<IAccessPoint> AvailableAccessPoints { get; }

        /// <summary>
        /// Swimlanes that are available under the selected <see cref=" IAccessPoint"/>
        /// </summary>
        ReadOnlyObservableCollection<ISwimlane> Swimlanes { get; }

        /// <summary>
        /// Indicates that the view model is currently loading/updating the available access points
        /// </summary>
        bool IsLoadingAvailableAccessPoints { get; }

        /// <summary>
        /// Indicates that the view model is currently loading/updating the swimlanes
        /// </summary>
        [Obsolete("ZR: 03/01/2022 - Please use ILoadingState.IsLoadingData")]
        bool IsLoadingSwimlanes { get; }

        /// <summary>
        /// Indicates that the view model is requesting the user consents
        /// </summary>
        bool ShouldAskForConsents { get; }

		/// <summary>
		/// Read-only errors from loading access points or swimlanes.
		/// </summary>
		ReadOnlyObservableCollection<IError> Errors { get; }

		/// <summary>
		/// Load all the available access points and swimlanes configured for the initial access point
		/// Loads the whole house
		/// </summary>
		Task LoadData(CancellationToken? token = null);
    }
}
