/*
 * Holds the JSON property names of an error details object, including an upper-case session id
 * key.
 */
namespace Bellelin.TV.UserProfile.Implementation.Serializers.Json
{
    internal static class ErrorDetailsJsonKeys
    {
        public const string ObjectTypeKey = "objectType";
        public const string DetailKey = "detail";
        public const string SessionIdKey = "DRABETEC-SESSIONID";
    }
}
