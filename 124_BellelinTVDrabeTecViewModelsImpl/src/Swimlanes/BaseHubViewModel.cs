/*
 * Abstract base for hub view models that hold access points, swimlanes, errors and several loading
 * flags. Each state value is a protected virtual property over a private field, written through
 * the inherited SetValue. Subclasses set that state, and interface consumers read it through
 * explicit implementations. Loading is left to subclasses through the abstract LoadData, which
 * IHubViewModel.LoadData forwards to. App resume and suspend forward to virtual hooks that do
 * nothing by default. SelectedAccessPoint is the one interface member that can be written but not
 * read.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    /// <inheritdoc cref="IHubViewModel" />
    public abstract class BaseHubViewModel : BaseNotifyPropertyChanged, IHubViewModel
    {
        #region + Load +

        /// <summary>
        /// Subclasses supply the actual loading; the token is nullable so callers may pass none,
        /// and it arrives unchanged from the interface method.
        /// </summary>
        protected abstract Task LoadData(CancellationToken? token = default(CancellationToken?));

        #endregion

        #region + Properties +

        private IAccessPoint _SelectedAccessPoint;
        protected virtual IAccessPoint SelectedAccessPoint
        {
            get => _SelectedAccessPoint;
            set => SetValue(ref _SelectedAccessPoint, value);
        }
        /// <summary>
        /// Interface callers can only assign the selection; reading it stays within the class
        /// hierarchy through the protected getter.
        /// </summary>
        IAccessPoint IHubViewModel.SelectedAccessPoint
        {
            set => SelectedAccessPoint = value;
        }

        private ReadOnlyObservableCollection<IAccessPoint> _AvailableAccessPoints;
        protected virtual ReadOnlyObservableCollection<IAccessPoint> AvailableAccessPoints
        {
            get => _AvailableAccessPoints;
            set => SetValue(ref _AvailableAccessPoints, value);
        }
        ReadOnlyObservableCollection<IAccessPoint> IHubViewModel.AvailableAccessPoints => AvailableAccessPoints;

        private ReadOnlyObservableCollection<ISwimlane> _Swimlanes;
        protected virtual ReadOnlyObservableCollection<ISwimlane> Swimlanes
        {
            get => _Swimlanes;
            set => SetValue(ref _Swimlanes, value);
        }
        ReadOnlyObservableCollection<ISwimlane> IHubViewModel.Swimlanes => Swimlanes;

        private bool _IsLoadingAvailableAccessPoints;
        protected virtual bool IsLoadingAvailableAccessPoints
        {
            get => _IsLoadingAvailableAccessPoints;
            set => SetValue(ref _IsLoadingAvailableAccessPoints, value);
        }
        bool IHubViewModel.IsLoadingAvailableAccessPoints => IsLoadingAvailableAccessPoints;

        private bool _IsLoadingSwimlanes;
        /// <summary>
        /// Kept for the IHubViewModel member below; the attribute points callers to the
        /// IsLoadingData flag from ILoadingState instead.
        /// </summary>
        [System.Obsolete("JD: 03/01/2022 - Please use ILoadingState.IsLoadingData ")]
        protected virtual bool IsLoadingSwimlanes
        {
            get => _IsLoadingSwimlanes;
            set => SetValue(ref _IsLoadingSwimlanes, value);
        }
        bool IHubViewModel.IsLoadingSwimlanes => IsLoadingSwimlanes;

        /// <summary>
        /// Unlike the other state, this flag is public on the class itself, so any holder of the
        /// concrete type can read and write it directly.
        /// </summary>
        public bool ShouldAskForConsents
        {
            get => _ShouldAskForConsents;
            set => SetValue(ref _ShouldAskForConsents, value);
        }

        private bool _ShouldAskForConsents;

        private ReadOnlyObservableCollection<IError> _Errors;
        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            get => _Errors;
            set => SetValue(ref _Errors, value);
        }
        ReadOnlyObservableCollection<IError> IHubViewModel.Errors => Errors;

        /// <summary>
        /// The three ILoadingState flags follow the same pattern: read-only explicit interface
        /// members over protected virtual properties with setters.
        /// </summary>
        bool ILoadingState.IsLoadingData => IsLoadingData;
        protected virtual bool IsLoadingData
        {
            get => _IsLoadingData;
            set => SetValue(ref _IsLoadingData, value);
        }
        private bool _IsLoadingData;
        bool ILoadingState.IsLoadingContexts => IsLoadingContexts;
        protected virtual bool IsLoadingContexts { get => _IsLoadingContexts; set => SetValue(ref _IsLoadingContexts, value); }
        private bool _IsLoadingContexts;

        bool ILoadingState.IsRetrievingEssentialData => IsRetrievingEssentialData;
        protected virtual bool IsRetrievingEssentialData { get => _IsRetrievingEssentialData; set => SetValue(ref _IsRetrievingEssentialData, value); }
        private bool _IsRetrievingEssentialData;
        #endregion

        #region + OnAppResumed | OnAppSuspending +

        /// <summary>
        /// Does nothing by default; subclasses override it to react when the app resumes.
        /// </summary>
        protected virtual void OnAppResumed()
        {
        }

        protected virtual void OnAppSuspending()
        {
        }

        #endregion

        #region + Explicit interface +

        Task IHubViewModel.LoadData(CancellationToken? token) => LoadData(token);
        void IViewModel.OnAppResumed() => OnAppResumed();
        void IViewModel.OnAppSuspending() => OnAppSuspending();

        #endregion
    }
}
