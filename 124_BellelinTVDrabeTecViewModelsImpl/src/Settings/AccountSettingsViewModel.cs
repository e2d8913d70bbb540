using Bellelin.Core.Collections;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Container;
using Bellelin.Core.Extensions;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.TV.Application.ResponseModels;
using ResponseModel = Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel;

using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    /// <summary>
    /// <see cref="BaseAccountSettingsViewModel"/>
    /// </summary>
    public class AccountSettingsViewModel : BaseAccountSettingsViewModel
    {
        #region Constructors

        /// <summary>
        /// Parameterized constructor of <see cref="AccountSettingsViewModel"/>
        /// </summary>
        /// <param name="getAccountsResponseModelCommand">
        ///     Refreshes the list of subscribed accounts, <see cref="AccountSettingsViewModel" />
        /// </param>
        /// <param name="logOffCommand">Logs off the user, <see cref="AccountSettingsViewModel" /></param>
        /// <exception cref="ArgumentNullException">
        ///     If <paramref name="getAccountsResponseModelCommand" /> is <see langword="null" /> or
        ///     If <paramref name="logOffCommand" /> is <see langword="null" />.
        /// </exception>
        public AccountSettingsViewModel(ICommand<GetAccountsResponseModel> getAccountsResponseModelCommand,
            ICommand<ResponseModel> logOffCommand)
        {
            // Both commands are required, since refresh and log-off call them without a null
            // check.
            GetAccountsResponseModelCommand = getAccountsResponseModelCommand ??
                                              throw new ArgumentNullException(nameof(getAccountsResponseModelCommand));

            LogOffCommand = logOffCommand ?? throw new ArgumentNullException(nameof(logOffCommand));

            // Refresh runs through this provider so that every caller, including the retry action
            // of a failed refresh, starts the same load and always without a cancellation token.
            _RefreshDataValueProvider =
                new ValueProvider<Task>(() => InternalRefreshData(System.Threading.CancellationToken.None));

            // Errors wraps the mutable list once; the view sees additions through the read-only
            // wrapper without the property itself changing.
            Errors = new ReadOnlyObservableCollection<API.Error.IError>(_MutableErrors);
        }

        #endregion

        #region Attributes

        private readonly IValueProvider<Task> _RefreshDataValueProvider;
        private readonly IConcurrentDictionary<string, Task> _RefreshDataSynchronizationContext
            = new ThreadSafeDictionary<string, Task>();

        private readonly ObservableCollection<API.Error.IError> _MutableErrors
            = new ObservableCollection<API.Error.IError>();

        #endregion

        #region Properties

        /// <summary>
        /// Refreshes the list of subscribed accounts
        /// </summary>
        protected ICommand<GetAccountsResponseModel> GetAccountsResponseModelCommand { get; }

        /// <summary>
        /// Logs off user
        /// </summary>
        protected ICommand<ResponseModel> LogOffCommand { get; }

        #endregion

        #region BaseAccountSettingsViewModel

        /// <summary>
        /// <see cref="BaseAccountSettingsViewModel.Logout"/>
        /// </summary>
        protected override Task Logout(System.Threading.CancellationToken? cancellationToken)
        {
            return LogOffCommand.Execute(cancellationToken);
        }

        /// <summary>
        /// <see cref="BaseAccountSettingsViewModel.RefreshData"/>
        /// </summary>
        protected override Task RefreshData(System.Threading.CancellationToken? cancellationToken)
        {
            // Calls are keyed by the method name, so overlapping refreshes share one entry in the
            // dictionary instead of each starting its own load.
            return OperationSynchronizer.PerformOperation(_RefreshDataSynchronizationContext,
                nameof(RefreshData), _RefreshDataValueProvider, cancellationToken);
        }

        /// <summary>
        /// Loads the accounts and takes the line number of the active account; adds an error when this fails
        /// </summary>
        private async Task InternalRefreshData(System.Threading.CancellationToken? cancellationToken)
        {
            var response = await GetAccountsResponseModelCommand.Execute(cancellationToken).ConfigureAwait(false);

            // A null response, a null result or an unsuccessful result all take the error branch;
            // LineNumber then keeps its previous value.
            if (response?.Result?.IsSuccessful == true)
            {
                // With no active account the line number becomes null even though the call
                // succeeded.
                LineNumber = response.ActiveAccount?.AccountNumber;
            }
            else
            {
                // The retry action calls RefreshData again, so a retry goes through the same
                // synchronization as a normal refresh.
                var error = new Implementation.Error.Error("could_not_get_accounts",
                    API.Error.ErrorType.HardError, null, async () => await RefreshData(cancellationToken).ConfigureAwait(false));

                // Errors are only ever added here, so a failing refresh adds one more entry each
                // time.
                _MutableErrors.Add(error);
            }
        }

        #endregion
    }
}
