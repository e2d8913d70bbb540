/*
 * Switches the active account to the one whose number matches a chosen line number and stores that
 * line number. Fetching accounts and storing the number run concurrently. The fetched data is then
 * converted into domain accounts, the matching account is picked, and the switch command runs on
 * it. The command's result is an Error: the switch's error when switching fails, otherwise the
 * conversion result's error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using static Bellelin.TV.Application.UseCases.SwitchAccountForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Services.AccountService;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.UserProfile.OTT;
using Error = Bellelin.API.Error;

namespace Bellelin.TV.Application.Commands.LineNumber
{
    internal class SelectLineNumberCommand : BaseContextualCommand<global::Bellelin.TV.Application.LineNumber, Error>
    {
        #region Private Properties
        /// <summary>
        /// Performs the actual switch; the Result of its ResponseModel holds the domain outcome
        /// that is checked below.
        /// </summary>
        private readonly IContextualCommand<IAccount, ResponseModel> _SwitchAccountCommand;
        private readonly IValueStorage<global::Bellelin.TV.Application.LineNumber> _LineNumberStorage;
        private readonly IAccountService _AccountService;
        private readonly IUserProfileService _UserProfileService;
        private readonly IValueProvider<UserProfileInformationSettings> _UserProfileInformationProvider;
        /// <summary>
        /// Turns the raw accounts response into a domain result whose IsSuccessful decides whether
        /// a switch is attempted.
        /// </summary>
        private readonly IConverter<IGetAccountsResult, IDomainModelResult<ICollection<IAccount>>> _DataToDomainGetAccountsResultConverter;
        #endregion

        public SelectLineNumberCommand(IContextualCommand<IAccount, ResponseModel> switchAccountCommand,
            IValueStorage<global::Bellelin.TV.Application.LineNumber> lineNumberStorage,
            IAccountService accountService,
            IUserProfileService userProfileService,
            IValueProvider<UserProfileInformationSettings> userProfileInformationProvider,
            IConverter<IGetAccountsResult, IDomainModelResult<ICollection<IAccount>>> dataToDomainGetAccountsResultConverter)
        {
            _SwitchAccountCommand = switchAccountCommand ?? throw new ArgumentNullException(nameof(switchAccountCommand));
            _LineNumberStorage = lineNumberStorage ?? throw new ArgumentNullException(nameof(lineNumberStorage));
            _AccountService = accountService ?? throw new ArgumentNullException(nameof(accountService));
            _UserProfileService = userProfileService ?? throw new ArgumentNullException(nameof(userProfileService));
            _UserProfileInformationProvider = userProfileInformationProvider ?? throw new ArgumentNullException(nameof(userProfileInformationProvider));
            _DataToDomainGetAccountsResultConverter = dataToDomainGetAccountsResultConverter ?? throw new ArgumentNullException(nameof(dataToDomainGetAccountsResultConverter));
        }

        protected override bool CanExecute(global::Bellelin.TV.Application.LineNumber context) => context != null;

        protected override async Task<Error> Execute(global::Bellelin.TV.Application.LineNumber context, CancellationToken? token)
        {
            // Started without awaiting, so the account fetch overlaps with saving the line number
            // below.
            Task<IGetAccountsResult> getAccountsTask = _AccountService.GetAccounts(null);

            // The line number is saved before the switch and whatever its outcome, so it stays
            // stored even when switching fails.
            Task lineNumberStorageTask = _LineNumberStorage.SetValue(context);
            // If either task faults, the await rethrows, so a fetch or storage error escapes
            // before any switch is tried.
            await Task.WhenAll(getAccountsTask, lineNumberStorageTask).ConfigureAwait(false);

            // Reading Result does not block here because WhenAll has already completed the task.
            IGetAccountsResult getAccountsResult = getAccountsTask.Result;
            IDomainModelResult<ICollection<IAccount>> switchResult = _DataToDomainGetAccountsResultConverter.Convert(getAccountsResult);

            if (switchResult.IsSuccessful)
            {
                // First throws InvalidOperationException when no fetched account has an
                // AccountNumber equal to the line number's Value, so an unknown line number
                // surfaces as an exception, not as an Error.
                IAccount account = switchResult.Result.First(c => c.AccountNumber == context.Value);
                IDomainModelResult switchAccountResult = (await _SwitchAccountCommand.Execute(account, token).ConfigureAwait(false)).Result;

                // A failed switch returns its own error at once, ahead of the conversion result's
                // error.
                if (!switchAccountResult.IsSuccessful)
                {
                    return switchAccountResult.Error;
                }
            }

            // Reached when the conversion failed, or when the conversion and the switch both
            // succeeded.
            return switchResult.Error;
        }
    }
}
