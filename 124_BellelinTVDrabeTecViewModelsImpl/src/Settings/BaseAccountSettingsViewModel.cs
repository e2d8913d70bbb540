/*
 * Abstract base for the account settings view model. Each explicit IAccountSettingsViewModel
 * member forwards to a protected member, so subclasses supply Logout and RefreshData and set
 * LineNumber and Errors without exposing setters to interface callers. AccountSettingsViewModel,
 * the subclass, assigns Errors once in its constructor and sets LineNumber after each successful
 * refresh. Both properties store their values through the SetValue helper inherited from
 * BaseNotifyPropertyChanged.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    /// <summary>
    /// <see cref="IAccountSettingsViewModel"/>
    /// </summary>
    public abstract class BaseAccountSettingsViewModel : BaseNotifyPropertyChanged, IAccountSettingsViewModel
    {
        #region Constructors
        /// <summary>
        /// <see cref="BaseAccountSettingsViewModel"/>
        /// </summary>
        protected BaseAccountSettingsViewModel() {}
        #endregion

        #region Attributes

        /// <summary>
        /// Holds the active account number from the last successful refresh in
        /// AccountSettingsViewModel. It stays null before that, and is null when the response has
        /// no active account.
        /// </summary>
        private string _LineNumber;
        /// <summary>
        /// Read-only wrapper set once by the subclass. The subclass adds errors to the mutable
        /// collection behind it, so new errors appear without replacing this reference.
        /// </summary>
        private ReadOnlyObservableCollection<API.Error.IError> _Errors;

        #endregion

        #region Methods

        /// <summary>
        /// <see cref="IAccountSettingsViewModel.Logout"/>
        /// </summary>
        protected abstract Task Logout(System.Threading.CancellationToken? cancellationToken);

        /// <summary>
        /// <see cref="IAccountSettingsViewModel.RefreshData"/>
        /// </summary>
        protected abstract Task RefreshData(System.Threading.CancellationToken? cancellationToken);

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="IAccountSettingsViewModel.LineNumber"/>
        /// </summary>
        protected virtual string LineNumber
        {
            get { return _LineNumber; }

            // Goes through the inherited SetValue rather than assigning the field directly, so the
            // base class handles every update of the backing field.
            set { SetValue(ref _LineNumber, value); }
        }

        /// <summary>
        /// <see cref="IAccountSettingsViewModel.Errors"/>
        /// </summary>
        protected virtual ReadOnlyObservableCollection<API.Error.IError> Errors
        {
            get { return _Errors; }

            set { SetValue(ref _Errors, value); }
        }

        /// <summary>
        /// <see cref="IAccountSettingsViewModel.LineNumber"/>
        /// </summary>
        string IAccountSettingsViewModel.LineNumber { get { return LineNumber; } }

        /// <summary>
        /// <see cref="IAccountSettingsViewModel.Errors"/>
        /// </summary>
        ReadOnlyObservableCollection<API.Error.IError> IAccountSettingsViewModel.Errors { get { return Errors; } }

        #endregion

        #region IAccountSettingsViewModel

        /// <summary>
        /// <see cref="IAccountSettingsViewModel.Logout"/>
        /// </summary>
        Task IAccountSettingsViewModel.Logout(System.Threading.CancellationToken? cancellationToken)
        {
            // Interface callers reach the protected abstract Logout here. The token, including
            // null, is passed on unchanged.
            return Logout(cancellationToken);
        }

        /// <summary>
        /// <see cref="IAccountSettingsViewModel.RefreshData"/>
        /// </summary>
        Task IAccountSettingsViewModel.RefreshData(System.Threading.CancellationToken? cancellationToken)
        {
            // The same forwarding applies to refresh. In AccountSettingsViewModel, this call goes
            // through OperationSynchronizer, keyed by the name RefreshData.
            return RefreshData(cancellationToken);
        }

        #endregion
    }
}
