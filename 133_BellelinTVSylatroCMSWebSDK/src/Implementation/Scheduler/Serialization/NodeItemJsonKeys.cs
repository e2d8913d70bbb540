/*
 * Property names that NodeItemSerializer uses to read each item object of the scheduler JSON; the
 * keys for description, mobile URL and image are optional there, and every other key is required.
 */
namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler.Serialization
{
    /// <summary>
    /// Node Item JSON properties.
    /// </summary>
    internal static class NodeItemJsonKeys
    {
        public const string IdKey = "id";
        public const string TypeKey = "type";
        public const string CardTypeLabelKey = "cardTypeLabel";
        public const string TitleKey = "title";
        public const string DescriptionKey = "description";
        public const string UrlKey = "url";
        public const string MobileUrlKey = "mobileUrl";
        public const string ImageKey = "image";
        public const string DateKey = "date";
    }
}
