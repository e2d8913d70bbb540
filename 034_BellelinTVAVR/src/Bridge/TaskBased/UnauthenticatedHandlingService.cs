using System;
using System.Threading.Tasks;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Invokers;
using Bellelin.TV.AVR.SDK.Services;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    using Core = Bellelin.Core;

    /// <summary>
    /// Retries a call once after a successful logon, when the reply is a 4xx status with an HTML
    /// body.
    /// </summary>
    public abstract class UnauthenticatedHandlingService<TService> : ReInvoker<AVRBaseHttpResponse>
    {
        public const UInt32 MAX_NUMBER_OF_RETRIES = 1; //We only re-invoke one. This is to avoid recursion if authenticationmanager would return true, while the problem keeps occuring.

        protected virtual IAuthenticationManager AuthenticationManager { get; }
        protected virtual TService DecoratedService { get; }

        public UnauthenticatedHandlingService(TService decoratedService,
                                              IAuthenticationManager authenticationManager)
            : base(MAX_NUMBER_OF_RETRIES)
        {
            if (decoratedService == null) throw new ArgumentNullException("decoratedService");
            this.DecoratedService = decoratedService;

            if (authenticationManager == null) throw new ArgumentNullException("authenticationManager");
            this.AuthenticationManager = authenticationManager;

        }

        protected override Task<bool> RequiresReinvoke(AVRBaseHttpResponse reinvokeConditions)
        {
            //Stb reboots when receiving a forbidden exception, so we can check if it is forbidden here. //just to double safety.
            var statusCode = reinvokeConditions?.HttpResponse?.StatusCode;
            var isHtml = (reinvokeConditions?.HttpResponse?.GetHeader<Core.HTTP1_1.ContentTypeHeader>()?.FieldValue?.IndexOf("text/html", 0, StringComparison.OrdinalIgnoreCase) ?? -1) >= 0;

            if (statusCode?.GetClass() == StatusCodeClass.ClientError && isHtml)
            {
                // Blocks on the logon. The call is retried only if the logon succeeded.
                return Task.FromResult(this.AuthenticationManager.LogOn().GetAwaiter().GetResult().Succeeded);
            }

            return Task.FromResult(false);
        }
    }
}
