using Bellelin.BTA.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Commands.STBRegistration
{
    /// <summary>
    /// Callbacks for registration error codes. Handlers that return a string supply the value for
    /// the next registration attempt; returning null stops further attempts.
    /// </summary>
    public interface ISTBRegistrationErrorHandler
    {
        /// <summary>
        /// Handles the 0xbe100711 error code.
        /// </summary>
        /// <param name="accountNumber">
        /// The account number that caused the error.
        /// </param>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <returns>
        /// Returns the account number to be used in the next registration request.
        /// <para>
        /// If null is returned, no additional registration request will be executed.
        /// </para>
        /// </returns>
        Task<string> HandleInvalidAccountNumber(string accountNumber, string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xbe100712 error code.
        /// </summary>
        /// <param name="name">
        /// The name that caused the error.
        /// </param>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <returns>
        /// Returns the name to be used in the next registration request.
        /// <para>
        /// If null is returned, no additional registration request will be executed.
        /// </para>
        /// </returns>
        Task<string> HandleNameTooLong(string name, string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xbe100713 error code.
        /// </summary>
        /// <param name="pin">
        /// The pin code that caused the error.
        /// </param>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <returns>
        /// Returns the pin code to be used in the next registration request.
        /// <para>
        /// If null is returned, no additional registration request will be executed.
        /// </para>
        /// </returns>
        Task<string> HandleInvalidPINCode(string pin, string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xBE100600 and 0xBE100605 error codes.
        /// </summary>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task HandleRegisterFailed(string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xBE100714 error code.
        /// </summary>
        /// <param name="name">
        /// The new device name.
        /// </param>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <returns>
        /// Returns the device name to be used in the next registration request.
        /// <para>
        /// If null is returned, no additional registration request will be executed.
        /// </para>
        /// </returns>
        Task<string> HandleNameAlreadyExists(string name, string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xBE100717 error code.
        /// </summary>
        /// <param name="hardwareVersion">
        /// The hardware version that cause the error.
        /// </param>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task HandleInvalidHardwareVersion(string hardwareVersion, string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xBE100724 error code.
        /// </summary>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task HandleSTBAlreadyAssigned(string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xbe100716 error code.
        /// </summary>
        /// <param name="ip">
        /// The ip that causes the error.
        /// </param>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task HandleIPAlreadyExists(string ip, string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles unknown BTA error code.
        /// </summary>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task HandleUnknownError(string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xbe100717 error code.
        /// </summary>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task HandleRegistrationLimitReached(string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles the 0xbe100808 error code.
        /// </summary>
        /// <param name="errorCode">
        /// The error code.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task HandleAccountLocked(string errorCode, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Handles unknown httpExceptions
        /// </summary>
        /// <param name="exception">
        /// The exception.
        /// </param>
        /// <param name="cancellationToken">
        /// An instance of type <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task HandleException(Exception exception, CancellationToken? cancellationToken = null);

    }
}
