using Bellelin.TV.BEPContentManagement.Model;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;
using Bellelin.TV.Media;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.ContentPages
{
	/// <summary>
	/// A type defining the contract of a VOD related Content Page ViewModel type.
	/// Defines a ViewModel for a VOD ContentPage displaying content related to categories of tvod/svod (e.g. 'recommended', 'new', 'documentaries')
	/// </summary>
	public interface IDynamicContentPageViewModel : INotifyPropertyChanged, IViewModel
	{
		/// <summary>
		/// Sets the definition of the content page to be displayed by the ViewModel. Use the <see cref="LoadData"/> method to retrieve the content of a page.
		/// </summary>
		IPageDefinitionIdentifier TargetPage { set; }

		/// <summary>
		/// Returns the default text specified for the target page.
		/// </summary>
		string Title { get; }

		/// <summary>
		/// Returns the icons specified for the target page.
		/// </summary>
		IReadOnlyCollection<IImageSource> PageIcon { get; }

		/// <summary>
		/// Returns the tabs which are part of the specified page definition.
		/// </summary>
		ReadOnlyObservableCollection<ITab> Tabs { get; }

		/// <summary>
		/// Returns whether or not the provided page definition data is currently loading (load status indicator).
		/// </summary>
		bool IsLoadingPage { get; }

		/// <summary>
		/// Toggles the <see cref="ISelectableTile.IsSelected"/> property.
		/// </summary>
		/// <param name="tile">The selectable tile.</param>
		/// <param name="cancellationToken">An optional cancellation token.</param>
		/// <returns>An awaitable operation.</returns>
		Task ToggleTileSelection(ISelectableTile tile, CancellationToken? cancellationToken = null);

		/// <summary>
		/// Loads the data related to the page.
		/// </summary>
		/// <param name="cancellationToken">An optional cancellation token.</param>
		/// <returns>An awaitable operation.</returns>
		Task LoadData(CancellationToken? cancellationToken = null);

		/// <summary>
		/// Gets the errors occurred when attempting to retrieve the-data related to the page.
		/// </summary>
		ReadOnlyObservableCollection<IError> Errors { get; }
	}
}
