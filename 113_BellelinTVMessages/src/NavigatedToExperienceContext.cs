namespace Bellelin.TV.Messages
{
    public class NavigatedToExperienceContext : AppEventContext
    {
        /// <summary>
        /// Experience is a plain string, so publisher and subscriber must agree on the names used.
        /// </summary>
        public string Experience { get; set; }
        public object Parameter { get; set; }
        public NavigationMode NavigationMode { get; set; }
    }

    /// <summary>
    /// Describes how navigation reached the experience, not where it went.
    /// </summary>
    public enum NavigationMode
    {
        /// <summary>
        /// A new experience
        /// </summary>
        New,

        /// <summary>
        /// Back button pressed
        /// </summary>
        Back,

        /// <summary>
        /// Forward button pressed
        /// </summary>
        Forward,

        /// <summary>
        /// Page got refreshed
        /// </summary>
        Refresh
    }
}
