/*
 * Describes the endpoint that retrieves an authenticated user's profiles: a GET request to a fixed
 * path starting at the host root.
 */
using HTTP1_1 = Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Service
{
    internal static class AuthenticatedUserServiceDescription
    {
        public static class RetrieveProfiles
        {
            public static readonly HTTP1_1.RequestMethod RequestMethod = HTTP1_1.RequestMethods.GET;
            public static readonly string Path = "/api/userprofilestv/profiles/authenticateduser";
        }
    }
}
