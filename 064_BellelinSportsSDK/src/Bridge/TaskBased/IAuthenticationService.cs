/*
 * Defines an asynchronous authentication call whose result reports only whether it succeeded.
 */
using System.Threading.Tasks;

namespace Bellelin.Sports.SDK.Bridge.TaskBased
{
    public interface IAuthenticationService
    {
        Task<IAuthenticateResult> Authenticate();
    }

    public interface IAuthenticateResult
    {
        bool Succeeded { get; }
    }
}
