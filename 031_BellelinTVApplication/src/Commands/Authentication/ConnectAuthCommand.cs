/*
 * Runs a log-on through the injected authentication manager as a command and turns the outcome
 * into an error value. Success gives null and failure gives a new, empty Error. The manager is
 * required at construction, so Execute can call it without a null check.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.Application.Application;




namespace Bellelin.TV.Application.Commands.Authentication
{
	public class ConnectAuthCommand : ICommand<Error>
    {
	    protected virtual IAuthenticationManager AuthenticationManager { get; }

	    /// <inheritdoc />
	    public ConnectAuthCommand(IAuthenticationManager authenticationManager)
		{
			AuthenticationManager = authenticationManager ?? throw new ArgumentNullException(nameof(authenticationManager));
		}

		/// <inheritdoc />
		async Task<Error> ICommand<Error>.Execute(CancellationToken? token)
		{
			var result = await AuthenticationManager.LogOn()
				.ConfigureAwait(false);

			// A null return means success, so callers test the result for null rather than reading
			// an error code.
			return result.Succeeded ? null : new Error();
		}
	}
}
