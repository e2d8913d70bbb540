namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the NavigatedToExperience message.
    /// 
    /// Example scenarios in which this message is triggered:
    /// <list type="bullet">
    ///     <item>The application UI starts.</item>
    ///     <item>The application UI is going to a specific experience.</item>
    ///     <item>The user uses the app's back navigation.</item>
    /// </list>
    /// </summary>
    /// <seealso cref="Message.NavigatedToExperience"/>
    public class NavigatedToExperienceContext : AppEventContext
    {
        /// <summary>
        /// The identifier of the experience in the application.
        /// </summary>
        public string Experience { get; set; }


        /// <summary>
        /// Optional parameter that a specific experience might receive.
        /// Note that, while you could create a contract for all 
        /// possible kind of navigation parameters, you would miss 
        /// much of the value. As example, it does not make sense 
        /// to create a contract for your video or TV player, as the 
        /// parameters taken by the player have no real business meaning.
        /// Instead, prefer the usage of <see cref="UserRequestsPlayAiringContext"/>
        /// for such purposes.
        /// </summary>        
        public object Parameter { get; set; }


        /// <summary>
        /// The navigation mode of transitioning to the experience
        /// </summary>
        public NavigationMode NavigationMode { get; set; }
    }
}
