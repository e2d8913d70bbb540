/*
 * Wraps one cast item: a required resource URI and media asset, an optional session ID and an
 * optional list of airings. Callers reach the values only through the explicit interface members,
 * which read the protected virtual getters, so a subclass can override what the interface reports.
 */
using Bellelin.Player.API;
using System;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastPlayableItem : IGoogleCastPlayableItem
    {
        protected virtual string _SessionId { get; }

        protected virtual Uri _ResourceLocation { get; }

        protected virtual IGoogleCastMediaAsset _MediaAsset { get; }

        protected virtual IList<IGoogleCastMediaAsset> _Airings { get; }

        public GoogleCastPlayableItem(string sessionId, Uri resourceLocation, IGoogleCastMediaAsset mediaAsset, IList<IGoogleCastMediaAsset> airings = null)
        {
            _ResourceLocation = resourceLocation ?? throw new ArgumentNullException(nameof(resourceLocation));

            _MediaAsset = mediaAsset ?? throw new ArgumentNullException(nameof(mediaAsset));

            // Unlike the other arguments, the session ID is not checked and may be null.
            _SessionId = sessionId;

            // A null or empty list leaves Airings null rather than empty, so callers must check
            // for null. Copying the list keeps the caller's later changes out of this item.
            if (airings != null && airings.Count > 0)
            {
                _Airings = new List<IGoogleCastMediaAsset>(airings);
            }
        }

        #region IGoogleCastPlayableItem implementation

        string IGoogleCastPlayableItem.SessionId => _SessionId;

        Uri IGoogleCastPlayableItem.ResourceLocation => _ResourceLocation;

        IGoogleCastMediaAsset IGoogleCastPlayableItem.MediaAsset => _MediaAsset;

        IList<IGoogleCastMediaAsset> IGoogleCastPlayableItem.Airings => _Airings;

        #endregion
    }
}
