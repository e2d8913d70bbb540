using System;

using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Generic over the model so one message shape serves programs, recordings and other BaseObject
    /// types.
    /// </summary>
    public class LastViewedPositionChangedContext<TModel> : AppEventContext
        where TModel : BaseObject
    {
        public TModel Model { get; set; }

        /// <summary>
        /// LastViewedPosition is null when the model has finished playing
        /// </summary>
        public TimeSpan? LastViewedPosition { get; set; }
    }
}
