/*
 * Holds the JSON property names of a single user profile token. The first eight include the
 * registered JWT claim names for subject, issuer, issued-at, expiry, audience and token id. The
 * rest name nested service, profile and role objects and two boolean flags.
 */
namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal static class UserProfileJsonKeys
    {
        public const string SubKey = "sub";
        public const string IssKey = "iss";
        public const string IatKey = "iat";
        public const string ExpKey = "exp";
        public const string AudKey = "aud";
        public const string JtiKey = "jti";
        public const string AuthKey = "auth";
        public const string SourceIpKey = "source_ip";

        public const string ServiceKey = "service";
        public const string ProfileKey = "profile";
        public const string RoleKey = "role";

        public const string IsFailsafeKey = "is_failsafe";
        public const string IsLineCheckBasedKey = "is_linecheck_based";
    }
}
