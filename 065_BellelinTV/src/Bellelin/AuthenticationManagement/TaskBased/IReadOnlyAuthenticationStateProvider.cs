using System.Threading.Tasks;

namespace Bellelin.AuthenticationManagement.TaskBased
{
    /// <summary>
    /// Reads the current authentication state; null when there is none.
    /// </summary>
    public interface IReadOnlyAuthenticationStateProvider
    {
        Task<IAuthenticationState> GetCurrentState();
    }
}
