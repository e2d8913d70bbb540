/*
 * Exception raised when a response status has no mapping. It stores the status text and builds
 * Message from it on each read, for example "Server responded with an unregistered status : Not
 * Found".
 */
using System;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Exceptions
{
    public sealed class NonRegisteredResponseStatusException
        : Exception
    {
        private readonly string _statusMessage;

        public NonRegisteredResponseStatusException(string statusMessage)
        {
            _statusMessage = statusMessage;
        }

        public override string Message => $"Server responded with an unregistered status : {_statusMessage}";
    }
}
