/*
 * Wraps another IPushNotificationService and forwards Register to it unchanged. Subclasses
 * override Register to add behaviour around the call and reach the inner service through
 * DecoratedObject, which the IDecorator interface also exposes to outside code.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.PushNotification.SDK.Register.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.PushNotification.SDK.Services
{
	public class DecoratingPushNotificationService : BasePushNotificationService, IDecorator<IPushNotificationService>
	{
		public DecoratingPushNotificationService(IPushNotificationService pushNotificationServiceToDecorate) =>
			DecoratedObject = pushNotificationServiceToDecorate ?? throw new ArgumentNullException(nameof(pushNotificationServiceToDecorate));

		protected virtual IPushNotificationService DecoratedObject { get; }

		/// <summary>
		/// The null default matches the base default, because both are an empty nullable token.
		/// </summary>
		protected override Task<IResult> Register(RegisterRequest request, CancellationToken? cancellationToken = null) =>
			DecoratedObject.Register(request, cancellationToken);

		IPushNotificationService IDecorator<IPushNotificationService>.DecoratedObject => DecoratedObject;
	}
}
