using System;

using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the LastViewedPositionChanged message
    /// </summary>
    /// <seealso cref="Message.LastViewedPositionChanged"/>
    public class LastViewedPositionChangedContext<TModel> : AppEventContext
        where TModel : BaseObject
    {
        /// <summary>
        /// The Model that the position was changed for
        /// </summary>
        public TModel Model { get; set; }


        /// <summary>
        /// The last viewed position
        /// </summary>
        public TimeSpan? LastViewedPosition { get; set; }
    }
}
