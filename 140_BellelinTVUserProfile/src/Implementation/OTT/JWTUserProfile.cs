/*
 * Pairs a raw token string with its decoded JSON payload, both required;
 * UserProfileSetJsonSerializer builds one per token and hands it to a converter.
 */
using System;
using SELTEREL.JSON;

namespace Bellelin.TV.UserProfile.Implementation.OTT
{
    internal class JWTUserProfile
    {
        public String JWT { get; }
        public IJsonValue JsonBody { get; }

        public JWTUserProfile(String jwt, IJsonValue jsonBody)
        {
            JWT = jwt ?? throw new ArgumentNullException(nameof(jwt));
            JsonBody = jsonBody ?? throw new ArgumentNullException(nameof(jsonBody));
        }
    }
}
