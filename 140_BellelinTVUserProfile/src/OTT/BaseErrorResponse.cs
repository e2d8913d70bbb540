/*
 * Shared base for the OTT error results: status code and object type are required, while detail
 * and session id are optional.
 */
using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.OTT
{
    public abstract class BaseErrorResponse
    {
        /// <summary>
        /// Internal constructor on an abstract class, so only subclasses in this assembly can
        /// create error results.
        /// </summary>
        internal BaseErrorResponse(StatusCode statusCode, string objectType, string detail = null, string sessionId = null)
        {
            StatusCode = statusCode ?? throw new ArgumentNullException(nameof(statusCode));
            ObjectType = objectType ?? throw new ArgumentNullException(nameof(objectType));

            Detail = detail;
            DrabetecSessionId = sessionId;
        }

        internal StatusCode StatusCode { get; }

        public string ObjectType { get; }
        public string Detail { get; }
        public string DrabetecSessionId { get; }
    }
}
