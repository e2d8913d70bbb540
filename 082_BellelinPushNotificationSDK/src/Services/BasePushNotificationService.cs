/*
 * Routes the public interface call to a protected abstract Register, so subclasses supply the
 * behaviour and callers reach it only through IPushNotificationService.
 */
using Bellelin.PushNotification.SDK.Register.Models;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.PushNotification.SDK.Services
{
	public abstract class BasePushNotificationService : IPushNotificationService
	{
        Task<IResult> IPushNotificationService.Register(RegisterRequest request, CancellationToken? cancellationToken)
        {
            return Register(request, cancellationToken);
        }

        protected abstract Task<IResult> Register(RegisterRequest request, CancellationToken? cancellationToken = default);
    }
}
