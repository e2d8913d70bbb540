/*
 * Property names SchedulerSerializer reads from the top-level scheduler JSON object; only the
 * title key is optional.
 */
namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler.Serialization
{
    /// <summary>
    /// The Scheduler JSON props.
    /// </summary>
    internal static class SchedulerJsonKeys
    {
        public const string IdKey = "id";
        public const string TitleKey = "title";
        public const string ItemsKey = "items";
    }
}
