/*
 * Holds the JSON property names shared by both consent serializers. Renaming one changes both the
 * written key and the key that deserialization requires or looks up.
 */
namespace Bellelin.TV.UserConsent.SDK.Implementation.Serialization.JSON
{
    internal static class Keys
    {
        public static string ConsentId => "identifier";

        public static string ConsentValue => "value";

        public static string ConsentDescription => "description";

        public static string ConsentTooltip => "tooltip";

        public static string ConsentFeedback => "feedback";

        public static string ConsentVideoUrl => "video_url";

        public static string ConsentIntroduction => "introduction";

        public static string ConsentHelpVideoContentId => "help_video_content_id";
    }
}
