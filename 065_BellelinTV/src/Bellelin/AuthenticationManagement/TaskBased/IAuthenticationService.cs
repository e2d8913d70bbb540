using System.Threading.Tasks;

using Bellelin.Core;

namespace Bellelin.AuthenticationManagement.TaskBased
{
    /// <summary>
    /// Authenticates with the given parameters (which carry the current authentication state) and reports the
    /// outcome, with the authentication state to keep.
    /// </summary>
    public interface IAuthenticationService
    {
        Task<IAuthenticateResult> Authenticate(IParameters parameters, IOptions options = null);
    }
}
