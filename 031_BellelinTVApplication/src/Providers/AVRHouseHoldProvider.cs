/*
 * Resolves the current household id by fetching the active account, converting it to the
 * data-model account, and reading HouseHoldId from it. The result flows through a
 * TaskCompletionSource that is completed in the callback ContinueTask runs for the account task.
 * If there is no usable account, the caller gets 0 rather than an error.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.TaskBased;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModel;
using System;
using System.Threading.Tasks;
using IDataModelAccount = Bellelin.TV.DataModel.IAccount;

namespace Bellelin.TV.Application.Providers
{
    public class AVRHouseHoldProvider : IReadOnlyHouseHoldProvider
    {
        #region Fields

        private readonly IReadOnlyAccountProvider _AccountProvider;

        private readonly IConverter<IAccount, IDataModelAccount> _DomainAccounToBTAModelConverter;

        #endregion

        #region Properties

        protected virtual IReadOnlyAccountProvider AccountProvider => _AccountProvider;

        protected virtual IConverter<IAccount, IDataModelAccount> DomainAccounToBTAModelConverter => _DomainAccounToBTAModelConverter;

        #endregion

        #region Constructors

        public AVRHouseHoldProvider(IReadOnlyAccountProvider accountProvider, IConverter<IAccount, IDataModelAccount> domainAccountToBTAModelConverter)
        {
            _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));

            _DomainAccounToBTAModelConverter = domainAccountToBTAModelConverter ?? throw new ArgumentNullException(nameof(domainAccountToBTAModelConverter));
        }

        #endregion

        #region Implementation IReadOnlyHouseHoldProvider
        Task<int> IReadOnlyHouseHoldProvider.GetCurrentHouseHoldId()
        {
            TaskCompletionSource<int> tcs = new TaskCompletionSource<int>();

            // Reads the field directly rather than the virtual AccountProvider property, so
            // overriding that property does not change which provider is asked here.
            Task<IAccount> getAccountTask = _AccountProvider.GetActiveAccount();

			tcs.ContinueTask(getAccountTask, () => {
                
                // The `as` cast yields null when the converter returns null or an object that is
                // not this Account type.
                var account = DomainAccounToBTAModelConverter.Convert(getAccountTask.Result) as Account;

				// A null account falls back to default(int), which is 0. A caller therefore cannot
				// tell "no household" apart from a household whose id is 0.
				tcs.TrySetResult(account?.HouseHoldId ?? default(int));

			});
            return tcs.Task;
		}
        #endregion
    }
}
