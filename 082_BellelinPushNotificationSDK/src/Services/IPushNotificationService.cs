/*
 * Service contract for registration; the token is optional and nullable, and the result carries no
 * typed payload.
 */
using Bellelin.PushNotification.SDK.Register.Models;

using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.PushNotification.SDK.Services
{
    public interface IPushNotificationService
    {
        Task<IResult> Register(RegisterRequest request, CancellationToken? cancellationToken = null);
    }
}
