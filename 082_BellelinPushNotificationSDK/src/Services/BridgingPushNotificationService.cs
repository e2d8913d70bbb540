/*
 * Adapts the concrete PushNotificationService, which implements no interface, to
 * IPushNotificationService. It forwards Register with the request and token unchanged, so the
 * HTTP-backed service can sit inside decorators that expect the interface.
 */
using Bellelin.PushNotification.SDK.Register.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.PushNotification.SDK.Services
{
	internal class BridgingPushNotificationService : BasePushNotificationService
	{
		public BridgingPushNotificationService(PushNotificationService pushNotificationServiceToBridge) =>
			BridgedPushNotificationService = pushNotificationServiceToBridge ?? throw new ArgumentNullException(nameof(pushNotificationServiceToBridge));

		protected virtual PushNotificationService BridgedPushNotificationService { get; }

		protected override Task<IResult> Register(RegisterRequest request, CancellationToken? cancellationToken = default) =>
			BridgedPushNotificationService.Register(request, cancellationToken);
	}
}
