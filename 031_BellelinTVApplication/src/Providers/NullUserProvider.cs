/*
 * Provides a current user through three provider interfaces. Each is implemented explicitly and
 * forwards into one protected virtual GetValue, so a subclass changes every answer by overriding
 * that method.
 */
using Bellelin.TV.DataModelDefinition.Providers;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using System.Threading;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// A user provider that always returns null.
	/// </summary>
	public class NullUserProvider : Bellelin.Core.Providers.TaskBased.IValueProvider<IUser>, Bellelin.Core.Providers.IValueProvider<Task<IUser>>, IReadOnlyUserProvider
	{
		/// <summary>
		/// The token is ignored and the task is already completed, so awaiting callers continue
		/// synchronously.
		/// </summary>
		protected virtual Task<IUser> GetValue(CancellationToken? token)
		{
			return Task.FromResult<IUser>(null);
		}

		#region IReadOnlyUserProvider implementation
		Task<IUser> IReadOnlyUserProvider.GetCurrentUser()
		{
			return GetValue(token: null);
		}
		#endregion

		#region IValueProvider implementation
		Task<IUser> Bellelin.Core.Providers.IValueProvider<Task<IUser>>.GetValue()
		{
			return GetValue(token: null);
		}

		Task<IUser> Bellelin.Core.Providers.TaskBased.IValueProvider<IUser>.GetValue(CancellationToken? token)
		{
			return GetValue(token);
		}

		#endregion
	}
}
