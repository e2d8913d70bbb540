/*
 * Holds the JSON property names for a profile object's four fields, so serializers share one
 * spelling.
 */
namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal static class ProfileJsonKeys
    {
        public const string UpIdKey = "upid";
        public const string PreferredUserNameKey = "preferred_username";
        public const string NickNameKey = "nickname";
        public const string PictureKey = "picture";
    }
}
