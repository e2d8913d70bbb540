using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// A user provider that always returns null (the default user provider of UserServicesInitializer,
	/// which subclasses override to provide a real one).
	/// </summary>
	public class NullUserProvider : Bellelin.Core.Providers.TaskBased.IValueProvider<IUser>, Bellelin.Core.Providers.IValueProvider<Task<IUser>>
	{
		/// <summary>
		/// The interface member routes here, so a subclass can override this one method to change
		/// the result.
		/// </summary>
		protected virtual Task<IUser> GetValue(CancellationToken? token)
		{
			return Task.FromResult<IUser>(null);
		}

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
