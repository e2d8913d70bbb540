/*
 * Makes concurrent fresh account loads share one in-flight task, leaving the loading chain of
 * AccountManager unchanged.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DataModelDefinition.Providers;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class SynchronizedAccountManager : AccountManager
    {
        public SynchronizedAccountManager(IReadOnlyAccountProvider accountProvider, IAccountStorage accountStorage,
            IReadOnlyUserProvider readOnlyUserProvider) : base(accountProvider, accountStorage, readOnlyUserProvider)
        {
        }

        /// <summary>
        /// Holds the last load started through base.GetFreshlyLoadedAccount; a new one replaces it
        /// only when IsTaskReusable rejects it.
        /// </summary>
        protected Task<IAccount> GetFreshlyLoadedAccountTask { get; private set; }

        private readonly object _GetFreshlyLoadedAccountLock = new object();

        /// <summary>
        /// Double-checked: the lock is taken only when the cached task fails IsTaskReusable, and
        /// the check repeats inside the lock, so concurrent callers start one base load and receive
        /// the same task.
        /// </summary>
        protected override Task<IAccount> GetFreshlyLoadedAccount()
        {
            var fScTask = GetFreshlyLoadedAccountTask;

            if (!fScTask.IsTaskReusable())
            {
                lock (_GetFreshlyLoadedAccountLock)
                {
                    fScTask = GetFreshlyLoadedAccountTask;
                    if (!fScTask.IsTaskReusable())
                    {
                        fScTask = GetFreshlyLoadedAccountTask = base.GetFreshlyLoadedAccount();
                    }
                }
            }

            return fScTask;
        }
    }

}
