/*
 * Abstract base for broadcast detail view models that holds an id, a broadcast identifier, the
 * loaded broadcast, a loading flag and a list of errors. Each IDetailViewModel and IViewModel
 * member is implemented explicitly and forwards to a protected virtual member, so derived classes
 * customise behaviour by overriding those protected members. Loading is left to the abstract
 * LoadData. Outside callers get errors only as a read-only view over MutableErrors, which is built
 * once in the constructor.
 */
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Detail;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.Model;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Detail
{
    public abstract class BaseDetailViewModel : BaseNotifyPropertyChanged, IDetailViewModel
    {
        #region - Members -

        protected virtual bool IsLoadingBroadcast
        {
            get { return _IsLoadingBroadcast; }
            set { SetValue(ref _IsLoadingBroadcast, value); }
        }

        /// <summary>
        /// Derived classes add errors here; Errors wraps this same collection, so outside callers
        /// see the additions but cannot change the list themselves.
        /// </summary>
        protected virtual ObservableCollection<IError> MutableErrors { get; } = new ObservableCollection<IError>();

        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            get { return _Errors; }
            set { SetValue(ref _Errors, value); }
        }

        private ReadOnlyObservableCollection<IError> _Errors;

        protected virtual string Id
        {
            get { return _Id; }
            set { SetValue(ref _Id, value); }
        }

        private bool _IsLoadingBroadcast = false;
        private string _Id;
        private BroadcastIdentifier _Identifier;
        private IBroadcast _Broadcast;

        #endregion

        #region - Construction -

        protected BaseDetailViewModel()
        {
            // The wrapper is created over whatever MutableErrors returns at construction time.
            // This is a virtual call, so an override runs before the derived constructor body.
            Errors = new ReadOnlyObservableCollection<IError>(MutableErrors);
        }

        #endregion

        #region - Overrides -

        protected virtual BroadcastIdentifier Identifier
        {
            get { return _Identifier; }
            set { SetValue(ref _Identifier, value); }
        }

        protected virtual IBroadcast Broadcast
        {
            get { return _Broadcast; }
            set { SetValue(ref _Broadcast, value); }
        }

        /// <summary>
        /// Empty hook that the explicit IViewModel.OnAppResumed forwards to; derived classes
        /// override it to react when the app resumes.
        /// </summary>
        protected virtual void OnAppResumed()
        {
        }

        protected virtual void OnAppSuspending()
        {
        }

        #endregion

        #region - IDetailViewModel -

        string IDetailViewModel.Id
        {
            get { return Id; }
            set { Id = value; }
        }

        /// <summary>
        /// The interface exposes only a setter, so reading the identifier is possible only from
        /// derived classes.
        /// </summary>
        BroadcastIdentifier IDetailViewModel.Identifier
        {
            set { Identifier = value; }
        }

        IBroadcast IDetailViewModel.Broadcast
        {
            get { return Broadcast; }
        }

        bool IDetailViewModel.IsLoadingBroadcast
        {
            get { return IsLoadingBroadcast; }
        }

        #endregion

        #region - IViewmodel -

        Task IDetailViewModel.LoadData(CancellationToken? cancellationToken)
        {
            return this.LoadData(cancellationToken);
        }

        /// <summary>
        /// The base class never sets Broadcast or IsLoadingBroadcast and never adds errors, so each
        /// implementation must update them itself.
        /// </summary>
        protected abstract Task LoadData(CancellationToken? cancellationToken);

        ReadOnlyObservableCollection<IError> IDetailViewModel.Errors
        {
            get { return this.Errors; }
        }

        void IViewModel.OnAppResumed()
        {
            this.OnAppResumed();
        }

        void IViewModel.OnAppSuspending()
        {
            this.OnAppSuspending();
        }

        #endregion
    }
}
