/*
 * Builds the Connect authentication service for the task-based wrapper, substituting
 * TimeCorrectingAuthenticationService so the time-deviation delegate runs before each
 * GetChallenge. CreateService starts the Connect URI, igb URI and shared secret loads together.
 * Once all three finish, it constructs the service with both endpoints, the shared secret and the
 * base redirection endpoint. The remaining constructor arguments pass straight to the base
 * wrapper.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.LANLEVIK.Authentication.Connect;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.ConnectIntegration;
using Bellelin.TV.ConnectIntegration.TaskBased;
using ConnectAuthenticationService = Bellelin.LANLEVIK.Authentication.Connect.AuthenticationService;

namespace Bellelin.TV.Application.Services.Authentication
{
	public class TimeCorrectingAuthenticationServiceWrapper : Bellelin.TV.ConnectIntegration.TaskBased.AuthenticationServiceWrapper
	{
		readonly Func<Task> CheckAcceptableTimeDeviation;
		/// <summary>
		/// A null checkAcceptableTimeDeviation is accepted here. The
		/// TimeCorrectingAuthenticationService constructor throws ArgumentNullException for it only
		/// when CreateService builds the service.
		/// </summary>
		public TimeCorrectingAuthenticationServiceWrapper( Bellelin.Core.IUriProvider connectUriProvider, Bellelin.Core.IUriProvider igbUriProvider, Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient,
			Bellelin.AuthenticationManagement.TaskBased.IReadOnlyAuthenticationStateProvider readOnlyAuthenticationStateProvider, Bellelin.AuthenticationManagement.TaskBased.IAuthenticationStateStorage authenticationStateStorage,
			Bellelin.TV.ConnectIntegration.IAuthenticateParametersFactory authenticateParametersFactory, Bellelin.LANLEVIK.Authentication.Connect.ISharedSecretProvider sharedSecretProvider, Bellelin.TV.Core.PublishSubscribePattern.TaskBased.IPublisher eventBus,
			Func<Task> checkAcceptableTimeDeviation )
			: base( connectUriProvider, igbUriProvider, httpClient, readOnlyAuthenticationStateProvider, authenticationStateStorage, authenticateParametersFactory, sharedSecretProvider, eventBus )
				=> this.CheckAcceptableTimeDeviation = checkAcceptableTimeDeviation;
		protected override Task<ConnectAuthenticationService>  CreateService()
		{
			var tcs = new TaskCompletionSource<ConnectAuthenticationService>();

			// All three loads are started before any is awaited, so they run concurrently.
			var loadConnectEndPointTask = this.ConnectUriProvider.GetUri();
			var loadIgbEndPointTask = this.IgbUriProvider.GetUri();
			var loadSharedSecretTask = this.SharedSecretProvider.GetSharedSecret();

			// Each task's Result is read only inside the continuation, after WhenAll has seen all
			// three loads finish.
			tcs.ContinueTask( Task.WhenAll( loadConnectEndPointTask, loadIgbEndPointTask, loadSharedSecretTask ), () =>  {
				var service = new Services.Authentication.TimeCorrectingAuthenticationService(this.CheckAcceptableTimeDeviation, loadConnectEndPointTask.Result, loadIgbEndPointTask.Result) {
						OCRASharedSecret = loadSharedSecretTask.Result,
						RedirectUri = base.RedirectionEndpoint
					};

					// TrySetResult does not throw if the task has already been completed, unlike
					// SetResult.
					tcs.TrySetResult( (ConnectAuthenticationService)service );
			} );

			return tcs.Task;
		}
	}
}
