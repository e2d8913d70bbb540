/*
 * Wraps one STB UserProfile without a null check, so UserProfile may be null.
 */
namespace Bellelin.TV.UserProfile.STB
{
    public class UserProfileResponse
    {
        public UserProfileResponse(UserProfile userProfile)
        {
            UserProfile = userProfile;
        }

        public UserProfile UserProfile { get; }
    }
}
