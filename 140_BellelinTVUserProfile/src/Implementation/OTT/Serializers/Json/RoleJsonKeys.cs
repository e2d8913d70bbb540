/*
 * Holds the one JSON property name for a role object.
 */
namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal static class RoleJsonKeys
    {
        public const string AppProfileKey = "app_profile";
    }
}
