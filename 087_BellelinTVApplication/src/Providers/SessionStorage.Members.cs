using System.Threading.Tasks;
using Bellelin.Core.SessionManagement;
using Bellelin.Core.SessionManagement.TaskBased;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Keeps the session last handed to it in memory; <see cref="ReadOnlySessionProvider"/> reads it back.
	/// </summary>
	public partial class SessionStorage
	{
		private volatile ISession _CurrentSession;

		/// <summary>
		/// The session stored last, or null when none has been stored yet.
		/// </summary>
		public ISession CurrentSession => _CurrentSession;

		public Task SetCurrentSession(ISession session)
		{
			_CurrentSession = session;
			return Task.CompletedTask;
		}
	}
}
