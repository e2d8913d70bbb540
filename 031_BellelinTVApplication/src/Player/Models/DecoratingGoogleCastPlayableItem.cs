/*
 * Builds a Google Cast playable item from cast session data and keeps the IPlayableItem it came
 * from. Callers can then unwrap that item through IDecoratorPattern. The cast data goes to the
 * base class, while the decorated item is only stored and nothing is forwarded to it.
 */
using Bellelin.Core;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Player.Models
{
    public class DecoratingGoogleCastPlayableItem : GoogleCastPlayableItem, IDecoratorPattern<IPlayableItem>
    {
        #region Constructor(s)
        public DecoratingGoogleCastPlayableItem(IPlayableItem decoratedObject, string sessionId, Uri resourceLocation, IGoogleCastMediaAsset mediaAsset, IList<IGoogleCastMediaAsset> airings = null) : base(sessionId, resourceLocation, mediaAsset, airings)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Copies the session, location, asset and airings of an existing cast item. These
        /// arguments are read before the chained constructor runs, so a null googleCastPlayableItem
        /// throws before decoratedObject is checked.
        /// </summary>
        public DecoratingGoogleCastPlayableItem(IPlayableItem decoratedObject, IGoogleCastPlayableItem googleCastPlayableItem) : this(decoratedObject, googleCastPlayableItem.SessionId, googleCastPlayableItem.ResourceLocation, googleCastPlayableItem.MediaAsset, googleCastPlayableItem.Airings)
        {
        }
        #endregion

        #region IDecoratorPattern<IPlayableItem> Members
        IPlayableItem IDecoratorPattern<IPlayableItem>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// Set only by the constructor; virtual, so a subclass override also changes what the
        /// explicit DecoratedObject returns.
        /// </summary>
        protected virtual IPlayableItem DecoratedObject { get; private set; }
        #endregion
    }
}
