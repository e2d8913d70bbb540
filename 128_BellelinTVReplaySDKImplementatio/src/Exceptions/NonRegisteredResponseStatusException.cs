/*
 * Raised for a response status with no mapping. Message wraps the stored status text in a fixed
 * sentence instead of using a base message.
 */
using System;

namespace Bellelin.TV.Replay.SDK.Implementation.Exceptions
{
    public sealed class NonRegisteredResponseStatusException : Exception
    {
        private readonly string _statusMessage;

        public NonRegisteredResponseStatusException(string statusMessage)
        {
            _statusMessage = statusMessage;
        }

        public override string Message => $"Server responded with an unregistered status : {_statusMessage}";
    }
}
