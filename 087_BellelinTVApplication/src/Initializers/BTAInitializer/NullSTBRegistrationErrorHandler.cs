/*
 * Implements every STB registration error callback as a no-op handler. Each one breaks into the
 * debugger and then returns an already completed task. The string-returning handlers give back
 * null rather than a replacement value. An exception passed to HandleException is thrown back to
 * the caller instead of being handled.
 */
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Initializers.BTAInitializer;

class NullSTBRegistrationErrorHandler : ISTBRegistrationErrorHandler
{
    Task<string> ISTBRegistrationErrorHandler.HandleInvalidAccountNumber(string accountNumber, string errorCode, CancellationToken? cancellationToken)
    {
        // The debugger break comes before the result is created, so the null string is returned
        // only after execution resumes.
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task<string> ISTBRegistrationErrorHandler.HandleNameTooLong(string name, string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task<string> ISTBRegistrationErrorHandler.HandleInvalidPINCode(string pin, string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task ISTBRegistrationErrorHandler.HandleRegisterFailed(string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        // Methods declared as returning a plain Task reuse Task.FromResult(default(string)); a
        // Task<string> is also a Task, so the caller just sees a completed task with no result to
        // read.
        return Task.FromResult(default(string));
    }

    Task<string> ISTBRegistrationErrorHandler.HandleNameAlreadyExists(string name, string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task ISTBRegistrationErrorHandler.HandleInvalidHardwareVersion(string hardwareVersion, string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task ISTBRegistrationErrorHandler.HandleSTBAlreadyAssigned(string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task ISTBRegistrationErrorHandler.HandleIPAlreadyExists(string ip, string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task ISTBRegistrationErrorHandler.HandleUnknownError(string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task ISTBRegistrationErrorHandler.HandleRegistrationLimitReached(string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task ISTBRegistrationErrorHandler.HandleAccountLocked(string errorCode, CancellationToken? cancellationToken)
    {
        System.Diagnostics.Debugger.Break();
        return Task.FromResult(default(string));
    }

    Task ISTBRegistrationErrorHandler.HandleException(Exception exception, CancellationToken? cancellationToken)
    {
        // The method is not async, so the exception leaves this call at once rather than being
        // carried inside a faulted task.
        throw exception;
    }
}
