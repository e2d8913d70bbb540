using Bellelin.Core.SessionManagement;
using Bellelin.Core.SessionManagement.TaskBased;

namespace Bellelin.TV.Application.Providers
{
	public partial class SessionStorage : ISessionStorage
	{
	}
}
