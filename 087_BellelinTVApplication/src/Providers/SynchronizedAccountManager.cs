/*
 * Shares one in-flight account load among concurrent callers. The stored task is reused while it
 * is still running, and a new base load starts only once the previous one has completed, faulted
 * or been cancelled.
 */
using Bellelin.TV.DomainModel;
using Bellelin.Core.Diagnostics;
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
	public class SynchronizedAccountManager : AccountManager
	{
		protected virtual Task<IAccount> GetFreshlyLoadedAccountTask { get; private set; }
		private readonly Object _Lock = new object();

		public SynchronizedAccountManager( IReadOnlyAccountProvider accountProvider, IAccountStorage accountStorage, Bellelin.Core.Providers.TaskBased.IValueProvider<IUser> readOnlyUserProvider, ILogService<Exception> exceptionLogService )
			: base( accountProvider, accountStorage, readOnlyUserProvider, exceptionLogService ) { }

		protected override Task<IAccount> GetFreshlyLoadedAccount( CancellationToken? cancellationToken )
		{
			var task = this.GetFreshlyLoadedAccountTask;

			// The first check runs without the lock for the common case. The second check, inside
			// the lock, ensures that two threads racing here start only one load.
			if (task == null || task.IsCompleted)
			{
				lock (_Lock)
				{
					task = this.GetFreshlyLoadedAccountTask;

					if (task == null || task.IsCompleted)
						this.GetFreshlyLoadedAccountTask = task = base.GetFreshlyLoadedAccount( CancellationToken.None );
				}
			}

			return task;
		}
	}
}
