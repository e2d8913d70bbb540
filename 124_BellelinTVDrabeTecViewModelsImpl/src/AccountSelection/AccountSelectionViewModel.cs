/*
 * Loads the user's accounts through one injected task-based command and submits the chosen active
 * account through another. RefreshData should run first, because it fills ActiveAccount and
 * Accounts. UpdateSettings then sends whatever ActiveAccount holds at that moment, including a
 * value written through the interface setter. A failed load does not throw; it adds an entry to
 * Errors that carries a retry action which runs the load again. Every interface member is
 * implemented explicitly and forwards to a protected virtual member, so subclasses change
 * behaviour by overriding those.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.AccountSelection;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.AccountSelection
{
    /// <summary>
    /// Implementation of <see cref="API.AccountSelection.IAccountSelectionViewModel"/>
    /// </summary>
    public class AccountSelectionViewModel : BaseNotifyPropertyChanged, IAccountSelectionViewModel, IErrorAware
    {
        /// <inheritdoc cref="IAccountSelectionViewModel.ActiveAccount"/>
        protected virtual IAccount ActiveAccount { get; set; }

        /// <inheritdoc cref="IAccountSelectionViewModel.Accounts"/>
        protected virtual IEnumerable<IAccount> Accounts { get; set; } = new List<IAccount>();

        /// <inheritdoc cref="IErrorAware.Errors"/>
        protected virtual ObservableCollection<IError> Errors
        {
            get { return _errors; }
            // The whole collection is replaced through SetValue with the property name. Adding
            // items to the existing collection goes through ObservableCollection's own
            // notifications instead.
            set { SetValue(ref _errors, value, nameof(Errors)); }
        }

        /// <summary>
        /// Get accounts command
        /// </summary>
        protected virtual Bellelin.Core.CommandPattern.TaskBased.ICommand<GetAccountsResponseModel> GetAccountsCommand { get; }

        /// <summary>
        /// Select account command
        /// </summary>
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SelectAccountInputParameters, SelectAccountResponseModel> SelectAccountCommand { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountSelectionViewModel"/> class.
        /// </summary>
        /// <param name="getAccountsCommand">
        /// Get accounts command.
        /// </param>
        /// <param name="selectAccountCommand">
        /// Select account command
        /// </param>
        public AccountSelectionViewModel(
            Bellelin.Core.CommandPattern.TaskBased.ICommand<GetAccountsResponseModel> getAccountsCommand,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SelectAccountInputParameters, SelectAccountResponseModel> selectAccountCommand)
        {
            // Both commands are checked at construction, so RefreshData and UpdateSettings use
            // them without null checks.
            GetAccountsCommand = getAccountsCommand ?? throw new ArgumentNullException(nameof(getAccountsCommand));
            SelectAccountCommand = selectAccountCommand ?? throw new ArgumentNullException(nameof(selectAccountCommand));
        }

        /// <inheritdoc cref="IAccountSelectionViewModel.RefreshData"/>
        protected virtual async Task RefreshData()
        {
            // Because of ConfigureAwait(false), the assignments and Errors.Add below may run off
            // the caller's context.
            GetAccountsResponseModel result = await GetAccountsCommand.Execute().ConfigureAwait(false);

            // On success the active account and the list are taken from the same response. On
            // failure the earlier values stay unchanged.
            if (result.Result.IsSuccessful)
            {
                ActiveAccount = result.ActiveAccount;
                Accounts = result.Result.Result;
            }
            else
            {
                // The retry callback is async void, so whoever calls it cannot await it or observe
                // its exceptions. Each retry that fails adds one more error entry.
                async void OnGetAccountsErrorCustomActionCallback() => await RefreshData().ConfigureAwait(false);

                Errors.Add(new Error.Error("could_not_get_accounts", ErrorType.Message, retryAction: OnGetAccountsErrorCustomActionCallback));
            }
        }

        /// <inheritdoc cref="IAccountSelectionViewModel.UpdateSettings"/>
        protected virtual async Task<bool> UpdateSettings()
        {
            bool result = false;

            // Built from the current ActiveAccount, which is still null if no refresh has
            // succeeded and no caller has set it.
            var parameters = new SelectAccountInputParameters(ActiveAccount);

            // The command runs only when it also implements IExecutionCapable and accepts these
            // parameters. Otherwise the method returns false without executing anything.
            if (SelectAccountCommand is Bellelin.Core.CommandPattern.IExecutionCapable<SelectAccountInputParameters> executionCapable && executionCapable.CanExecute(parameters))
            {
                SelectAccountResponseModel responseModel = await SelectAccountCommand.Execute(parameters).ConfigureAwait(false);

                // A null response, or a null Result inside it, gives false rather than an
                // exception.
                result = responseModel?.Result?.IsSuccessful == true;
            }

            return result;
        }

        IAccount IAccountSelectionViewModel.ActiveAccount
        {
            get { return ActiveAccount; }
            set { ActiveAccount = value; }
        }

        IEnumerable<IAccount> IAccountSelectionViewModel.Accounts => Accounts;

        ObservableCollection<IError> IErrorAware.Errors => Errors;

        Task IAccountSelectionViewModel.RefreshData()
        {
            return RefreshData();
        }

        Task<bool> IAccountSelectionViewModel.UpdateSettings()
        {
            return UpdateSettings();
        }

        /// <summary>
        /// Created eagerly, so Errors is usable right after construction unless a null is later
        /// assigned through the setter.
        /// </summary>
        private ObservableCollection<IError> _errors = new ObservableCollection<IError>();
    }
}
