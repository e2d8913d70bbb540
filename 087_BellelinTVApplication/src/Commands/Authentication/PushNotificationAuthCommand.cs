/*
 * Push notification SDK command that authenticates through the injected authentication manager.
 * Its explicit interface Execute ignores the token and returns null when log-on succeeds or a new
 * HttpError when it fails. It can only be called through an ICommand<IError> reference.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.PushNotification.SDK;
using Bellelin.TV.ConnectIntegration;

namespace Bellelin.TV.Application.Commands.Authentication
{
    public class PushNotificationAuthCommand : ICommand<IError>
    {
        public PushNotificationAuthCommand(IAuthenticationManager authenticationManager)
        {
            AuthenticationManager = authenticationManager ?? throw new ArgumentNullException(nameof(authenticationManager));
        }

        protected virtual IAuthenticationManager AuthenticationManager { get; }

        async Task<IError> ICommand<IError>.Execute(CancellationToken? cancellationToken)
        {
            var result = await AuthenticationManager.LogOn().ConfigureAwait(false);
            return result.Succeeded
                ? null
                : new HttpError();
        }
    }
}
