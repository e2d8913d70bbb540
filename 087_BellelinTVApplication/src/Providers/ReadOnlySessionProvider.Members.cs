using System;
using System.Threading.Tasks;
using Bellelin.Core.SessionManagement;
using Bellelin.Core.SessionManagement.TaskBased;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Provides the session held by a <see cref="SessionStorage"/>.
	/// </summary>
	public partial class ReadOnlySessionProvider
	{
		private readonly SessionStorage _Storage;

		public ReadOnlySessionProvider(SessionStorage storage)
		{
			_Storage = storage ?? throw new ArgumentNullException(nameof(storage));
		}

		public Task<ISession> GetCurrentSession() => Task.FromResult(_Storage.CurrentSession);
	}
}
