/*
 * Holds the JSON property names for a token list and its partial flag.
 */
namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal static class UserProfileSetJsonKeys
    {
        public const string TokensKey = "tokens";
        public const string IsPartialKey = "is_partial";
    }
}
