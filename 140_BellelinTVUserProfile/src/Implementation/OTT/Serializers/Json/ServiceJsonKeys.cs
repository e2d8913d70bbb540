/*
 * Holds the JSON property names for a service's id, platform and name.
 */
namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal static class ServiceJsonKeys
    {
        public const string IdKey = "id";
        public const string PlatformKey = "platform";
        public const string NameKey = "name";
    }
}
