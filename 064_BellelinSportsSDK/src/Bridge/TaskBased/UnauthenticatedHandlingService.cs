/*
 * Base for decorators that repeat a service call after authenticating again. As a Reinvoker over
 * BaseHttpResponse with a retry limit of one, it decides whether to reinvoke by testing the
 * response for HTTP 401. It calls Authenticate only in that case and answers with the
 * authentication's success flag. Subclasses run the decorated service and pass its response in.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.Sports.SDK.Model.Responses;

namespace Bellelin.Sports.SDK.Bridge.TaskBased
{
    public abstract class UnauthenticatedHandlingService<TService> : Reinvoker<BaseHttpResponse>
    {
        /// <summary>
        /// Passed to the Reinvoker base constructor as its retry limit.
        /// </summary>
        public const uint MAX_NUMBER_OF_RETRIES = 1;

        private readonly IAuthenticationService _AuthenticationService;
        private readonly TService _DecoratedService;

        protected UnauthenticatedHandlingService(TService decoratedService,
            IAuthenticationService authenticationService) : base(MAX_NUMBER_OF_RETRIES)
        {
            if (decoratedService == null)
                throw new ArgumentNullException(nameof(decoratedService));

            _DecoratedService = decoratedService;
            _AuthenticationService =
                authenticationService ?? throw new ArgumentNullException(nameof(authenticationService));
        }

        protected virtual IAuthenticationService AuthenticationService => _AuthenticationService;

        protected virtual TService DecoratedService => _DecoratedService;

        protected override Task<bool> RequiresReinvoke(BaseHttpResponse reinvokeConditions)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            Task<bool> isUnauthenticatedTask = IsUnauthenticated(reinvokeConditions);
            tcs.ContinueTask(isUnauthenticatedTask, () =>
            {
                // A non-401 response skips authentication and answers false, while a 401 answers
                // true only if Authenticate succeeds.
                if (isUnauthenticatedTask.Result)
                {
                    Task<IAuthenticateResult> authenticateTask = _AuthenticationService.Authenticate();
                    tcs.ContinueTask(authenticateTask, () =>
                    {
                        bool result = authenticateTask.Result.Succeeded;
                        tcs.TrySetResult(result);
                    });
                }
                else
                {
                    tcs.TrySetResult(false);
                }
            });

            return tcs.Task;
        }

        protected virtual Task<bool> IsUnauthenticated(BaseHttpResponse response)
        {
            // A null response or a null HttpResponse makes this comparison false, so such cases
            // are not treated as unauthenticated.
            return Task.FromResult(response?.HttpResponse?.StatusCode == Core.HTTP1_1.StatusCodes.Unauthorized);
        }
    }
}
