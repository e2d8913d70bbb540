/*
 * Creates the STB profile service from a user agent, rejecting null up front; callers see only the
 * interface because the implementation is internal.
 */
using System;
using Bellelin.TV.UserProfile.Http;
using Bellelin.TV.UserProfile.STB;

namespace Bellelin.TV.UserProfile.Implementation.STB.Factory
{
    public class ServiceFactory
    {
        public static IUserProfileService CreateUserProfileService(UserProfileUserAgent userAgent)
        {
            if (userAgent == null)
                throw new ArgumentNullException(nameof(userAgent));

            return new UserProfileService(userAgent);
        }
    }
}
