/*
 * Holds the error information read from a service error reply: an object type that must not be
 * null, plus a detail and a session id that stay null when the reply lacks them.
 */
using System;

namespace Bellelin.TV.UserProfile.Implementation.OTT
{
    internal class ErrorDetails
    {
        public String ObjectType { get; }
        public String Detail { get; }
        public String SessionId { get; }

        public ErrorDetails(String objectType, String detail = null, String sessionId = null)
        {
            ObjectType = objectType ?? throw new ArgumentNullException(nameof(objectType));
            Detail = detail;
            SessionId = sessionId;
        }
    }
}
