/*
 * Exception for an HTTP status that has no mapped response type; its Message puts the given status
 * text after a fixed prefix.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Exceptions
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
