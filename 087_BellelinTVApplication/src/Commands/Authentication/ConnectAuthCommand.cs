/*
 * Logs on through the injected authentication manager and reports the outcome as an Error. Execute
 * ignores its cancellation token. A successful log-on returns null, and a failed one returns a
 * default-constructed Error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.ConnectIntegration;

namespace Bellelin.TV.Application.Commands.Authentication
{
    public class ConnectAuthCommand : BaseCommand<Error>
    {
        public ConnectAuthCommand(IAuthenticationManager authenticationManager)
        {
            AuthenticationManager = authenticationManager ?? throw new ArgumentNullException(nameof(authenticationManager));
        }

        protected virtual IAuthenticationManager AuthenticationManager { get; }

        protected override async Task<Error> Execute(CancellationToken? token)
        {
            var result = await AuthenticationManager.LogOn().ConfigureAwait(false);
            return result.Succeeded
                    ? null
                    : new Error();
        }

        protected override bool CanExecute()
        {
            // Always executable; no precondition is checked.
            return true;
        }
    }
}
