namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Available NavigationModes for <see cref="NavigatedToExperienceContext"/>.
    /// </summary>
    public enum NavigationMode
    {
        /// <summary>
        /// Transitioning to a new experience.
        /// </summary>
        New,


        /// <summary>
        /// Transitioning to the previous experience in a back-line.
        /// </summary>
        Back,


        /// <summary>
        /// Transitioning to the next experience in a back-line.
        /// </summary>
        Forward,


        /// <summary>
        /// Refreshing the current navigation.
        /// </summary>
        Refresh,
    }
}
