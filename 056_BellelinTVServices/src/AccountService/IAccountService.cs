using System.Collections.Generic;
using System.Threading.Tasks;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AccountService
{
    /// <summary>
    /// Account lookups for a given user, or for the current context when no user is passed.
    /// </summary>
    public interface IAccountService
    {
        Task<IGetAccountsResult> GetAccounts(IUser user);

        Task<IGetAccountDetailsResult> GetAccountDetails();

        /// <summary>
        /// Whether the account is among the signed-in user's accounts on the back-end.
        /// </summary>
        Task<bool> IsAccountProvisionedOnBEP(IAccount account);
    }

    public interface IGetAccountDetailsResult : IServiceResult
    {
        IAccount Account { get; }
    }

    public interface IGetAccountsResult : IServiceResult
    {
         ICollection<IAccount> Accounts { get; }
    }
}
