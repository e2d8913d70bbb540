/*
 * Sends each registration through an intervention handler around the decorated service, handing
 * the request, the handler, the inner Register and the token to the Core intervention helper.
 */
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.PushNotification.SDK.Register.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.PushNotification.SDK.Services
{
	internal class InterveningPushNotificationService : DecoratingPushNotificationService
	{
		public InterveningPushNotificationService(IPushNotificationService pushNotificationServiceToDecorate, IInterventionHandler<RegisterRequest, IResult> registerInterventionHandler) : base(pushNotificationServiceToDecorate) =>
			RegisterInterventionHandler = registerInterventionHandler ?? throw new ArgumentNullException(nameof(registerInterventionHandler));

		protected virtual IInterventionHandler<RegisterRequest, IResult> RegisterInterventionHandler { get; }

		/// <summary>
		/// DecoratedObject.Register is passed as a method group, so the helper makes the inner
		/// call, not this method. Whether and when that call runs depends on the helper and the
		/// handler.
		/// </summary>
		protected override Task<IResult> Register(RegisterRequest request, CancellationToken? cancellationToken = null) =>
			Intervention.PerformOperationWithIntervention<RegisterRequest, IResult>(request, RegisterInterventionHandler, DecoratedObject.Register, cancellationToken);
	}
}
