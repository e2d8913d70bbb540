/*
 * Abstract error base that fixes the object type to "LineCheckError" and adds a required device
 * code and display URL, plus an optional personalized URL.
 */
using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.STB
{
    public abstract class LineCheckErrorResponse : BaseErrorResponse
    {
        internal LineCheckErrorResponse(StatusCode statusCode, DeviceCode deviceCode, Uri displayUrl, string detail = null, string sessionId = null, Uri personalizedUrl = null) : base(statusCode, "LineCheckError", detail, sessionId)
        {
            // The base constructor runs first, so a null status code fails there before these
            // checks.
            DeviceCode = deviceCode ?? throw new ArgumentNullException(nameof(deviceCode));
            DisplayUrl = displayUrl ?? throw new ArgumentNullException(nameof(displayUrl));

            PersonalizedUrl = personalizedUrl;
        }

        public DeviceCode DeviceCode { get; }
        public Uri DisplayUrl { get; }
        public Uri PersonalizedUrl { get; }
    }
}
