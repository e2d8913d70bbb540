/*
 * A public static entry point that checks its arguments and returns the internal user profile
 * service behind its interface.
 */
using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.UserProfile.Http;
using Bellelin.TV.UserProfile.OTT;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Factory
{
    public class ServiceFactory
    {
        /// <summary>
        /// Both arguments are required, and either one being null throws before the service is
        /// constructed.
        /// </summary>
        public static IUserProfileService CreateUserProfileService(UserProfileUserAgent userAgent, IValueProvider<Uri> baseUriProvider)
        {
            if (userAgent == null)
            {
                throw new ArgumentNullException(nameof(userAgent));
            }
            if (baseUriProvider == null)
            {
                throw new ArgumentNullException(nameof(baseUriProvider));
            }
            
            return new UserProfileService(userAgent, baseUriProvider);
        }
    }
}
