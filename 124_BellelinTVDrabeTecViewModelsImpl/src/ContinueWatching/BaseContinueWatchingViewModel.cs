/*
 * Provides an abstract base for continue-watching view models. Subclasses set the item list,
 * loading flag and error list through protected properties and implement LoadData. Explicit
 * interface members pass read access and lifecycle calls through to those protected members.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContinueWatching;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContinueWatching
{
    public abstract class BaseContinueWatchingViewModel : BaseNotifyPropertyChanged, IContinueWatchingViewModel
    {
        private ReadOnlyObservableCollection<IContinueWatchable> _ContinueWatchingItems;
        /// <summary>
        /// Consumers get a read-only view; a subclass replaces the whole collection through this
        /// setter, which routes the assignment through SetValue.
        /// </summary>
        protected virtual ReadOnlyObservableCollection<IContinueWatchable> ContinueWatchingItems 
        { 
            get => _ContinueWatchingItems;
            set => SetValue(ref _ContinueWatchingItems, value);
        }

        private bool _IsLoadingContinueWatchingItems;
        protected virtual bool IsLoadingContinueWatchingItems 
        { 
            get => _IsLoadingContinueWatchingItems;
            set => SetValue(ref _IsLoadingContinueWatchingItems, value);
        }

        private ReadOnlyObservableCollection<IError> _Errors;
        protected virtual ReadOnlyObservableCollection<IError> Errors 
        { 
            get => _Errors; 
            set => SetValue(ref _Errors, value); 
        }

        /// <summary>
        /// The token is nullable, so an implementation must treat null as no cancellation
        /// requested.
        /// </summary>
        protected abstract Task LoadData(System.Threading.CancellationToken? token);

        /// <summary>
        /// Both hooks do nothing by default, so overriding them is optional.
        /// </summary>
        protected virtual void OnAppResumed() { }
        protected virtual void OnAppSuspending() { }
        
        #region interface mapping

        /// <summary>
        /// Because these interface members forward to the protected ones, overriding a protected
        /// member also changes what interface callers see.
        /// </summary>
        ReadOnlyObservableCollection<IContinueWatchable> IContinueWatchingViewModel.ContinueWatchingItems => ContinueWatchingItems;
        bool IContinueWatchingViewModel.IsLoadingContinueWatchingItems => IsLoadingContinueWatchingItems;
        Task IContinueWatchingViewModel.LoadData(System.Threading.CancellationToken? token) => LoadData(token);


        ReadOnlyObservableCollection<IError> IContinueWatchingViewModel.Errors => Errors;

        void IViewModel.OnAppResumed() => OnAppResumed();

        void IViewModel.OnAppSuspending() => OnAppSuspending();

        #endregion
    }
}
