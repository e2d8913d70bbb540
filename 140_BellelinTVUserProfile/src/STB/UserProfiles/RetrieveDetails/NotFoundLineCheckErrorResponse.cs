/*
 * Passes StatusCodes.NotFound and every argument to LineCheckErrorResponse, so a null device code
 * or display URL still throws there.
 */
using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.STB.UserProfiles.RetrieveDetails
{
    public class NotFoundLineCheckErrorResponse : LineCheckErrorResponse, IResponse
    {
        public NotFoundLineCheckErrorResponse(DeviceCode deviceCode, Uri displayUrl, string detail = null, string sessionId = null, Uri personalizedUrl = null) : base(StatusCodes.NotFound, deviceCode, displayUrl, detail, sessionId, personalizedUrl)
        {
        }
    }
}
