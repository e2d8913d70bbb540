/*
 * Wraps the media state reported by a Cast device: a validity flag, a status, a resource address,
 * and nested stream-info and metadata objects, all read from one JSON dictionary. Each key is
 * optional, and mistyped values are ignored so the pessimistic defaults stay in place. Equality
 * holds only between two instances that both report a valid status, so an invalid one never
 * matches anything.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;


namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastMediaInfo : IEquatable<GoogleCastMediaInfo>
    {
        protected const string StatusKey = "invalidStatus";
        protected const string MediaStatusKey = "mediaStatus";
        protected const string MediaStreamInfoKey = "mediaStreamInfo";
        protected const string MediaMetaDataKey = "mediaMetaData";
        protected const string MediaResourceLocatorKey = "mediaResourceLocator";


        public virtual bool InvalidStatus {
            get;
            protected set;
        }

        public virtual Uri MediaResourceLocator {
            get;
            protected set;
        }

        public virtual GoogleCastMediaStatus MediaStatus {
            get;
            protected set;
        }

        public virtual GoogleCastMediaStreamInfo MediaStreamInfo {
            get;
            protected set;
        }

        public virtual GoogleCastMediaMetaData MediaMetaData {
            get;
            protected set;
        }


        public GoogleCastMediaInfo(Dictionary<string, IJsonValue> jsonMediaInfo)
        {
            // This defaults to true, so a dictionary lacking a boolean "invalidStatus" is treated
            // as invalid and will not compare equal to anything.
            InvalidStatus = true;
            if (jsonMediaInfo.TryGetValue(StatusKey, out IJsonValue jsonStatus) && jsonStatus.ValueType == JsonValueType.Boolean)
                InvalidStatus = jsonStatus.GetBoolean();

            MediaStatus = GoogleCastMediaStatus.INVALID;
            if (jsonMediaInfo.TryGetValue(MediaStatusKey, out IJsonValue jsonMediaStatus) && jsonMediaStatus.ValueType == JsonValueType.String)
                MediaStatus = GoogleCastMediaStatus.MediaStatusFromString(jsonMediaStatus.GetString());

            MediaResourceLocator = null;
            // The string must be an absolute URI; an empty or relative value makes the Uri
            // constructor throw, and the whole parse fails.
            if (jsonMediaInfo.TryGetValue(MediaResourceLocatorKey, out IJsonValue jsonMediaResourceLocator) && jsonMediaResourceLocator.ValueType == JsonValueType.String)
                MediaResourceLocator = new Uri(jsonMediaResourceLocator.GetString());

            MediaMetaData = null;
            if (jsonMediaInfo.TryGetValue(MediaMetaDataKey, out IJsonValue jsonMetaData) && jsonMetaData.ValueType == JsonValueType.Object)
                MediaMetaData = new GoogleCastMediaMetaData(jsonMetaData.GetObject().Properties);

            MediaStreamInfo = null;
            if (jsonMediaInfo.TryGetValue(MediaStreamInfoKey, out IJsonValue jsonMediaStreamInfo) && jsonMediaStreamInfo.ValueType == JsonValueType.Object)
                MediaStreamInfo = new GoogleCastMediaStreamInfo(jsonMediaStreamInfo.GetObject().Properties);
        }


        public override bool Equals(object obj) => Equals(obj as GoogleCastMediaInfo);
        public virtual bool Equals(GoogleCastMediaInfo other)
        {
            // An instance with InvalidStatus true is unequal to every instance, itself included.
            // Statuses match only when they are the same object, not merely equal in content.
            return other != null
                && !InvalidStatus
                && !other.InvalidStatus
                && MediaResourceLocator == other.MediaResourceLocator
                && ReferenceEquals(MediaStatus, other.MediaStatus)
                && MediaStreamInfo == other.MediaStreamInfo
                && MediaMetaData == other.MediaMetaData;
        }

        public override int GetHashCode()
        {
            // The hash reads MediaStatus.Name, so it requires MediaStatus to be non-null; the
            // INVALID default set in the constructor is what it starts from.
            return (MediaResourceLocator?.GetHashCode() ?? 0) ^ MediaStatus.Name.GetHashCode() ^ (MediaMetaData?.GetHashCode() ?? 0) ^ (MediaStreamInfo?.GetHashCode() ?? 0) ^ InvalidStatus.GetHashCode();
        }


        public static bool operator == (GoogleCastMediaInfo x, GoogleCastMediaInfo y)
        {
            if (x is null)
                return y is null;
            return x.Equals(y);
        }


        public static bool operator != (GoogleCastMediaInfo x, GoogleCastMediaInfo y)
        {
            // This is written out directly but gives the same result as negating ==: a null left
            // side is unequal only to a non-null right side.
            if (x is null)
                return y is not null;
            return !x.Equals(y);
        }
    }
}
