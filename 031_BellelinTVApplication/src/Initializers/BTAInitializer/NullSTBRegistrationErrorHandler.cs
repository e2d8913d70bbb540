/*
 * A do-nothing handler for set-top-box registration errors: every callback stops in an attached
 * debugger and then completes at once without acting on the error. Methods declared to return a
 * string complete with null, and the others return an already finished task. Cancellation tokens
 * and error codes are ignored.
 */
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Initializers.BTAInitializer
{
    /// <summary>
    /// Declared without an access modifier, so only code in this assembly can use it.
    /// </summary>
    class NullSTBRegistrationErrorHandler : ISTBRegistrationErrorHandler
    {
        Task<string> ISTBRegistrationErrorHandler.HandleInvalidAccountNumber(string accountNumber, string errorCode, CancellationToken? cancellationToken)
        {
            // Debugger.Break signals a breakpoint, so under a debugger execution pauses here
            // before the result is returned.
            Debugger.Break();
            // Completes with a null string, as every string-returning handler below does.
            return Task.FromResult<string>(null);
        }

        Task<string> ISTBRegistrationErrorHandler.HandleNameTooLong(string name, string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task<string> ISTBRegistrationErrorHandler.HandleInvalidPINCode(string pin, string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task ISTBRegistrationErrorHandler.HandleRegisterFailed(string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            // Task.FromResult<string>(null) is also a completed non-generic Task, so awaiting this
            // returns at once.
            return Task.FromResult<string>(null);
        }

        Task<string> ISTBRegistrationErrorHandler.HandleNameAlreadyExists(string name, string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task ISTBRegistrationErrorHandler.HandleInvalidHardwareVersion(string hardwareVersion, string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task ISTBRegistrationErrorHandler.HandleSTBAlreadyAssigned(string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task ISTBRegistrationErrorHandler.HandleIPAlreadyExists(string ip, string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task ISTBRegistrationErrorHandler.HandleUnknownError(string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task ISTBRegistrationErrorHandler.HandleRegistrationLimitReached(string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task ISTBRegistrationErrorHandler.HandleAccountLocked(string errorCode, CancellationToken? cancellationToken)
        {
            Debugger.Break();
            return Task.FromResult<string>(null);
        }

        Task ISTBRegistrationErrorHandler.HandleException(Exception exception, CancellationToken? cancellationToken)
        {
            // The exception is neither rethrown nor inspected, and the returned task completes
            // successfully after the break.
            Debugger.Break();
            return Task.FromResult<string>(null);
        }
    }
}
