using System;
using System.Collections.Generic;
using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
	/// <summary>
	/// Stream details from the receiver. A value that is missing or has the wrong JSON type keeps
	/// its default: 0 for size, zero duration and an empty MIME type.
	/// </summary>
	public class GoogleCastMediaStreamInfo : IEquatable<GoogleCastMediaStreamInfo>
	{
		// Strings
		protected const string VideoWidthKey = "videoWidth";
		protected const string VideoHeightKey = "videoHeight";
		protected const string DurationKey = "duration";
		protected const string MimeTypeKey = "mimeType";

		/// <summary>
		/// Comparison tolerances: widths of 1920 and 1920.0005 count as equal, and so do durations
		/// of 10 s and 10.0005 s.
		/// </summary>
		protected static readonly double MAX_TOLERANCE_SIZE = 0.001;
		protected static readonly TimeSpan MAX_TOLERANCE_TIME = TimeSpan.FromSeconds(0.001);

        // The width - in pixels (at the native resolution) of the video in the stream, or 0 if the media has no video.
        public virtual double VideoWidth
        {
            get;
            protected set;
        }

		// The height - in pixels (at the native resolution) of the video in the stream, or 0 if the media has no video.
		public virtual double VideoHeight
        {
            get;
            protected set;
        }

		// The duration of the entire stream, or zero if the duration is not given.
		public virtual TimeSpan Duration
        {
			get;
			protected set;
        }

		// The MIME type of the media data, in rfc1341 format.
		public virtual string MimeType
        {
			get;
			protected set;
        }

		public GoogleCastMediaStreamInfo(Dictionary<string, IJsonValue> jsonMediaInfo)
		{
			this.VideoWidth = 0.0;
			if ((jsonMediaInfo.TryGetValue(GoogleCastMediaStreamInfo.VideoWidthKey, out IJsonValue widthValue)) && widthValue.ValueType == JsonValueType.Number)
			{
				VideoWidth = widthValue.GetNumber();
			}

			this.VideoHeight = 0.0;
			if ((jsonMediaInfo.TryGetValue(GoogleCastMediaStreamInfo.VideoHeightKey, out IJsonValue heightValue)) && heightValue.ValueType == JsonValueType.Number)
			{
				VideoHeight = heightValue.GetNumber();
			}

			this.Duration = TimeSpan.Zero;
			if ((jsonMediaInfo.TryGetValue(GoogleCastMediaStreamInfo.DurationKey, out IJsonValue durationValue)) && durationValue.ValueType == JsonValueType.Number)
			{
				// Duration arrives in seconds, unlike the movie duration, which arrives in
				// milliseconds: 5400 gives 90 minutes.
				Duration = TimeSpan.FromSeconds(durationValue.GetNumber());  // Was stored in seconds on the client
			}

			this.MimeType = "";
			if ((jsonMediaInfo.TryGetValue(GoogleCastMediaStreamInfo.MimeTypeKey, out IJsonValue valueMimeType)) && valueMimeType.ValueType == JsonValueType.String)
			{
				MimeType = valueMimeType.GetString();
			}
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as GoogleCastMediaStreamInfo);
		}

		public virtual bool Equals(GoogleCastMediaStreamInfo other)
		{
			// Sizes and duration compare within the tolerances above. The MIME type must match
			// exactly, case included.
			if (other != null &&
				Math.Abs(VideoWidth - other.VideoWidth) < MAX_TOLERANCE_SIZE &&
				Math.Abs(VideoHeight - other.VideoHeight) < MAX_TOLERANCE_SIZE &&
				(Duration - other.Duration).Duration() < MAX_TOLERANCE_TIME &&
				string.Equals(MimeType, other.MimeType))
				return true;
			return false;
		}

		public override int GetHashCode()
		{
			return VideoWidth.GetHashCode() ^ VideoHeight.GetHashCode() ^ Duration.GetHashCode() ^ MimeType.GetHashCode();
		}

		public static bool operator ==(GoogleCastMediaStreamInfo x, GoogleCastMediaStreamInfo y)
		{
			if ((object)x == null)
				return (object)y == null;

			return x.Equals(y);
		}

		public static bool operator !=(GoogleCastMediaStreamInfo x, GoogleCastMediaStreamInfo y)
		{
			if ((object)x == null)
				return (object)y != null;

			return !x.Equals(y);
		}
	}
}
