using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Epg;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Detail
{
	/// <summary>
	/// An interface definition that describes a ViewModel that can display data related to a detail application screen.
	/// </summary>
	/// <remarks>
	/// Should the identifier change, the detail request should be cancelled and the cached result should be removed. Finally,
	/// a new instance of <see cref="IBroadcast"/> should be created. In addition,
	/// when the identifier's value is cleared by assigning null, the <see cref="Broadcast"/>
	/// property should be cleared as well.
	/// </remarks>
	public interface IDetailViewModel : INotifyPropertyChanged, IViewModel
	{
		/// <summary>
		/// Gets a value that uniquely identifies the targeted resource.
		/// </summary>
		[Obsolete("12/05/2022 : Use Identifier instead.")]
		string Id { get; set; }

		/// <summary>
		/// Sets the identifier of the targeted broadcast resource.
		/// </summary>
		BroadcastIdentifier Identifier { set; }
		
		/// <summary>
		/// Returns the program associated to the broadcast resource as a view model.
		/// </summary>
		IBroadcast Broadcast { get; }

		/// <summary>
		/// Returns whether or not broadcast programming is currently loading.
		/// </summary>
		bool IsLoadingBroadcast { get; }

		/// <summary>
		/// Loads all resources and aggregates them into a single view.
		/// </summary>
		/// <param name="cancellationToken">An optional cancellation token. Please be aware that the cancellation token argument may be ignored when the result is already available from the internal cache.</param>
		/// <returns>An awaitable operation.</returns>
		Task LoadData(CancellationToken? cancellationToken = null);

		/// <summary>
		/// Gets the errors occurred when attempting to load data.
		/// </summary>
		ReadOnlyObservableCollection<IError> Errors { get; }
	}
}
