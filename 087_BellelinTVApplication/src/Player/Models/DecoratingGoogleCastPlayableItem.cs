namespace Bellelin.TV.Application.Player.Models
{
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.GoogleCast.Discovery;
    using Bellelin.Player.API;

    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A cast playable item that also keeps the original item it was built from, so code that
    /// unwraps decorators can reach that item.
    /// </summary>
    public class DecoratingGoogleCastPlayableItem : GoogleCastPlayableItem, IDecorator<IPlayableItem>
    {
        protected virtual IPlayableItem DecoratedObject { get; private set; }

        public DecoratingGoogleCastPlayableItem(IPlayableItem decoratedObject, string sessionId, Uri resourceLocation, IGoogleCastMediaAsset mediaAsset, IList<IGoogleCastMediaAsset> airings = null)
            : base(sessionId, resourceLocation, mediaAsset, airings)
        {
            // The original item is required, so unwrapping always returns a non-null item.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Copies the session, location, asset and airings from an existing cast item; that item
        /// must not be null.
        /// </summary>
        public DecoratingGoogleCastPlayableItem(IPlayableItem decoratedObject, IGoogleCastPlayableItem googleCastPlayableItem)
            : this(decoratedObject, googleCastPlayableItem.SessionId, googleCastPlayableItem.ResourceLocation, googleCastPlayableItem.MediaAsset, googleCastPlayableItem.Airings)
        {
        }

        #region IDecorator<IPlayableItem> members.

        IPlayableItem IDecorator<IPlayableItem>.DecoratedObject => DecoratedObject;

        #endregion IDecorator<IPlayableItem> members.
    }
}
