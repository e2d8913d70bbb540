/*
 * Awaitable session register, unregister and verify calls, each taking the same IRequestParameters
 * and returning its own completion type.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.Services.SessionService
{
    public interface ISessionServiceAsync
    {
        Task<IRegisterSessionCompletedEventArgs> RegisterSessionAsync(IRequestParameters args);

        Task<IUnregisterSessionCompletedEventArgs> UnregisterSessionAsync(IRequestParameters args);

        Task<IVerifySessionCompletedEventArgs> VerifySessionAsync(IRequestParameters args);
    }
}
