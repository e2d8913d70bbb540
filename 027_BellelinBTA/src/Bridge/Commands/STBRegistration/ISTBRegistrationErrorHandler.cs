/*
 * Callbacks that STBRegistration calls when an auto-configuration request fails, one for each
 * server error code it recognises, plus catch-alls. Methods returning a string receive the
 * rejected value and may return a replacement; a non-null result makes STBRegistration resend the
 * request with it, and null ends the attempt. The Task-only methods report a failure that is not
 * retried.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Commands.STBRegistration
{
    public interface ISTBRegistrationErrorHandler
    {
        Task<string?> HandleInvalidAccountNumber(string? accountNumber, string errorCode, CancellationToken? cancellationToken = null);
        Task<string?> HandleNameTooLong(string? name, string errorCode, CancellationToken? cancellationToken = null);
        Task<string?> HandleInvalidPINCode(string? pin, string errorCode, CancellationToken? cancellationToken = null);
        Task HandleRegisterFailed(string errorCode, CancellationToken? cancellationToken = null);
        Task<string?> HandleNameAlreadyExists(string? name, string errorCode, CancellationToken? cancellationToken = null);
        Task HandleInvalidHardwareVersion(string? hardwareVersion, string errorCode, CancellationToken? cancellationToken = null);
        Task HandleSTBAlreadyAssigned(string errorCode, CancellationToken? cancellationToken = null);
        Task HandleIPAlreadyExists(string? ip, string errorCode, CancellationToken? cancellationToken = null);
        /// <summary>
        /// Called for any error code that is not routed to a specific method.
        /// </summary>
        Task HandleUnknownError(string errorCode, CancellationToken? cancellationToken = null);
        Task HandleRegistrationLimitReached(string errorCode, CancellationToken? cancellationToken = null);
        Task HandleAccountLocked(string errorCode, CancellationToken? cancellationToken = null);
        /// <summary>
        /// Receives exceptions thrown while sending or processing the request, as opposed to server
        /// error codes.
        /// </summary>
        Task HandleException(Exception exception, CancellationToken? cancellationToken = null);
    }
}
