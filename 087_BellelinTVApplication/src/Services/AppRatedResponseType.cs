namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// Represents the response of the user when clicking on rated dialog.
    /// </summary>
    public enum AppRatedResponseType
    {
        /// <summary>
        /// Clicked on dismiss button
        /// </summary>
        Dismissed = 0,

        /// <summary>
        /// Clicked on snooze button
        /// </summary>
        Snoozed = 1,

        /// <summary>
        /// Suspending from rating the app for a specific time
        /// </summary>
        Suspended = 2,

        /// <summary>
        /// Failed to do any of the choices
        /// </summary>
        Failed = 3,

        /// <summary>
        /// The rating prompt was raised (DrabeTec.Droid's AppRatingService reports it when it asks for a rating)
        /// </summary>
        Rated = 4
    }
}
