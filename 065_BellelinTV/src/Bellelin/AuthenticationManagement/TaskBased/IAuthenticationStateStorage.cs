using System.Threading.Tasks;

namespace Bellelin.AuthenticationManagement.TaskBased
{
    /// <summary>
    /// Stores the current authentication state; null clears it.
    /// </summary>
    public interface IAuthenticationStateStorage
    {
        Task SetCurrentState(IAuthenticationState state);
    }
}
