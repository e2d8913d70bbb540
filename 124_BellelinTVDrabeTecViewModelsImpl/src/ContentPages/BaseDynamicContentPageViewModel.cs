/*
 * Serves as the shared base for dynamic content page view models, holding the page's title, icon,
 * tabs, loading flag, errors and target page. Each IDynamicContentPageViewModel and IViewModel
 * member is implemented explicitly and forwards to a protected virtual or abstract counterpart, so
 * subclasses can override it without widening the public surface. Property setters go through the
 * inherited SetValue. Subclasses must supply LoadData and ToggleTileSelection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;
using Bellelin.TV.Media;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
	public abstract class
		BaseDynamicContentPageViewModel : BaseNotifyPropertyChanged, IDynamicContentPageViewModel
	{
		private string _Title;
		private IReadOnlyCollection<IImageSource> _PageIcon;

		private ReadOnlyObservableCollection<ITab> _Tabs;
		private bool _IsLoadingPage;
		private ReadOnlyObservableCollection<IError> _Errors;
		private IPageDefinitionIdentifier _TargetPage;

		/// <summary>
		/// Errors is a read-only view over MutableErrors, so errors added to MutableErrors show up
		/// in Errors while interface callers cannot change the list.
		/// </summary>
		protected BaseDynamicContentPageViewModel()
		{
			Errors = new ReadOnlyObservableCollection<IError>( MutableErrors );
		}

		/// <summary>
		/// The interface only sets the target page; reading it goes through the public TargetPage
		/// property.
		/// </summary>
		IPageDefinitionIdentifier IDynamicContentPageViewModel.TargetPage
		{
			set { TargetPage = value; }
		}

		public IPageDefinitionIdentifier TargetPage
		{
			get { return _TargetPage; }
			set { SetValue( ref _TargetPage, value ); }
		}

		string IDynamicContentPageViewModel.Title
		{
			get { return Title; }
		}

		protected virtual string Title
		{
			get { return _Title; }
			set { SetValue( ref _Title, value ); }
		}

		ReadOnlyObservableCollection<ITab> IDynamicContentPageViewModel.Tabs
		{
			get { return Tabs; }
		}

		protected virtual IReadOnlyCollection<IImageSource> PageIcon
		{
			get { return _PageIcon; }
			set { SetValue( ref _PageIcon, value ); }
		}

		protected virtual ReadOnlyObservableCollection<ITab> Tabs
		{
			get { return _Tabs; }
			set { SetValue( ref _Tabs, value ); }
		}

		/// <summary>
		/// Reads the backing field directly, so an override of the protected IsLoadingPage getter
		/// does not change what the interface reports.
		/// </summary>
		bool IDynamicContentPageViewModel.IsLoadingPage
		{
			get { return _IsLoadingPage; }
		}

		protected virtual bool IsLoadingPage
		{
			get { return _IsLoadingPage; }
			set { SetValue( ref _IsLoadingPage, value ); }
		}

		ReadOnlyObservableCollection<IError> IDynamicContentPageViewModel.Errors
		{
			get { return Errors; }
		}

		protected virtual ReadOnlyObservableCollection<IError> Errors
		{
			get { return _Errors; }
			set { SetValue( ref _Errors, value ); }
		}

		/// <summary>
		/// The property initializer runs before the constructor body, so the collection already
		/// exists when the constructor wraps it.
		/// </summary>
		protected virtual ObservableCollection<IError> MutableErrors { get; } = new ObservableCollection<IError>();

		void IViewModel.OnAppResumed()
		{
			OnAppResumed();
		}

		protected virtual void OnAppResumed()
		{
		}

		protected virtual void OnAppSuspending()
		{
		}

		void IViewModel.OnAppSuspending()
		{
			OnAppSuspending();
		}


		/// <summary>
		/// The optional cancellation token is passed through unchanged to the subclass
		/// implementation.
		/// </summary>
		Task IDynamicContentPageViewModel.ToggleTileSelection( ISelectableTile tile, CancellationToken? cancellationToken )
		{
			return ToggleTileSelection( tile, cancellationToken );
		}

		Task IDynamicContentPageViewModel.LoadData( CancellationToken? cancellationToken )
		{
			return LoadData( cancellationToken );
		}

		protected abstract Task ToggleTileSelection( ISelectableTile tile, CancellationToken? cancellationToken );

		IReadOnlyCollection<IImageSource> IDynamicContentPageViewModel.PageIcon
		{
			get { return PageIcon; }
		}

		protected abstract Task LoadData( CancellationToken? cancellationToken );
	}
}
