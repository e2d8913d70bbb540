/*
 * Builds authentication services that carry a time-deviation check by overriding the factory step
 * of the base wrapper. The constructor hands every other dependency to
 * AuthenticationServiceWrapper and keeps only the check delegate. CreateService starts three loads
 * at once: both endpoint URIs and the shared secret. Once all three finish, it builds a
 * TimeCorrectingAuthenticationService from their results and the base class's redirect endpoint.
 */
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.LANLEVIK.Authentication.Connect;
using Bellelin.AuthenticationManagement;
using Bellelin.TV.ConnectIntegration;
using Bellelin.TV.ConnectIntegration.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.Authentication
{
    public class TimeCorrectingAuthenticationServiceWrapper : AuthenticationServiceWrapper
    {
        /// <summary>
        /// Stored without a null check and passed unchanged to every created service; this class
        /// never invokes it itself.
        /// </summary>
        private readonly Func<Task> CheckAcceptableTimeDeviation;

        public TimeCorrectingAuthenticationServiceWrapper(    IUriProvider connectUriProvider,
                                                              IUriProvider igbUriProvider,
                                                              IHttpClient httpClient,
                                                              IReadOnlyAuthenticationStateProvider readOnlyAuthenticationStateProvider,
                                                              IAuthenticationStateStorage authenticationStateStorage,
                                                              IAuthenticateParametersFactory authenticateParametersFactory,
                                                              ISharedSecretProvider sharedSecretProvider,
                                                              IPublisher eventBus,
                                                              Func<Task> checkAcceptableTimeDeviation)
                                                              : base(connectUriProvider, igbUriProvider, httpClient, readOnlyAuthenticationStateProvider, authenticationStateStorage, authenticateParametersFactory, sharedSecretProvider, eventBus)
        {
            CheckAcceptableTimeDeviation = checkAcceptableTimeDeviation;
        }

        protected override Task<AuthenticationService> CreateService()
        {
            // A TaskCompletionSource lets the continuation below supply the result, and the caller
            // receives its Task straight away.
            var tcs = new TaskCompletionSource<AuthenticationService>();

            // All three loads start before anything waits on them, so they run concurrently rather
            // than one after another.
            var loadConnectEndPointTask = ConnectUriProvider.GetUri();
            var loadIgbEndPointTask = IgbUriProvider.GetUri();
            var loadSharedSecretTask = SharedSecretProvider.GetSharedSecret();

            // The delegate reads each task's Result, so it must run only after all three loads
            // have completed.
            tcs.ContinueTask(Task.WhenAll(loadConnectEndPointTask, loadIgbEndPointTask, loadSharedSecretTask), delegate
            {
                var result = new TimeCorrectingAuthenticationService(CheckAcceptableTimeDeviation, loadConnectEndPointTask.Result, loadIgbEndPointTask.Result)
                {
                    OCRASharedSecret = loadSharedSecretTask.Result,
                    RedirectUri = RedirectionEndpoint
                };
                // Unlike SetResult, TrySetResult does not throw if the completion source has
                // already been completed.
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }
    }
}
