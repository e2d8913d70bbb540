/*
 * Holds one snapshot of player state read from a JSON dictionary: a validity flag, playback
 * status, buffer indicator, position and speed. Each field has a default for a missing or wrongly
 * typed value. Equals treats positions and speeds within small tolerances as the same, and it
 * refuses to match any snapshot that is flagged invalid.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
	public class GoogleCastPlaybackInfo : IEquatable<GoogleCastPlaybackInfo>
	{
		/// <summary>
		/// Positions closer than one millisecond count as equal: 12.0004 s and 12.0 s match, while
		/// 12.002 s and 12.0 s do not.
		/// </summary>
		protected static readonly TimeSpan MAX_TOLERANCE_POSITION = TimeSpan.FromSeconds(0.001);
		/// <summary>
		/// Speeds within 0.001 of each other match, so 1.0005 equals 1.0 but 1.002 does not.
		/// </summary>
		protected static readonly double MAX_TOLERANCE_SPEED = 0.001;

		// Strings
		protected const string StatusKey = "invalidStatus";
		protected const string PlaybackStatusKey = "playbackStatus";
		protected const string PlaybackBufferIndicatorKey = "playbackBufferIndicator";
		protected const string PlaybackPositionKey = "playbackPosition";
		protected const string PlaybackSpeedKey = "playbackSpeed";

		public virtual bool InvalidStatus
		{
			get;
			protected set;
		}

		public virtual GoogleCastPlaybackStatus PlaybackStatus
        {
			get;
			protected set;
        }

		public virtual GoogleCastPlaybackBufferIndicator PlaybackBufferIndicator
        {
			get;
			protected set;
        }

		// The playback position in seconds of the media that is being played.
		public virtual TimeSpan PlaybackPosition
        {
			get;
			protected set;
        }

		public virtual double PlaybackSpeed
        {
			get;
			protected set;
        }

		public GoogleCastPlaybackInfo(Dictionary<string, IJsonValue> jsonPlaybackInfo)
		{
			// Defaults to true, so a snapshot whose JSON lacks a boolean under the invalidStatus
			// key is treated as invalid.
			this.InvalidStatus = true;
			if ((jsonPlaybackInfo.TryGetValue(GoogleCastPlaybackInfo.StatusKey, out IJsonValue invalidValue)) && invalidValue.ValueType == JsonValueType.Boolean)
			{
				InvalidStatus = invalidValue.GetBoolean();
			}

			this.PlaybackStatus = GoogleCastPlaybackStatus.INVALID;
			if ((jsonPlaybackInfo.TryGetValue(GoogleCastPlaybackInfo.PlaybackStatusKey, out IJsonValue playbackStatusValue)) && playbackStatusValue.ValueType == JsonValueType.String)
			{
				PlaybackStatus = GoogleCastPlaybackStatus.PlaybackStatusFromString(playbackStatusValue.GetString());
			}

			this.PlaybackBufferIndicator = GoogleCastPlaybackBufferIndicator.INVALID;
			if ((jsonPlaybackInfo.TryGetValue(GoogleCastPlaybackInfo.PlaybackBufferIndicatorKey, out IJsonValue playbackBufferIndicatorValue)) && playbackBufferIndicatorValue.ValueType == JsonValueType.String)
			{
				PlaybackBufferIndicator = GoogleCastPlaybackBufferIndicator.PlaybackBufferIndicatorFromString(playbackBufferIndicatorValue.GetString());
			}

			this.PlaybackPosition = TimeSpan.Zero;
			if ((jsonPlaybackInfo.TryGetValue(GoogleCastPlaybackInfo.PlaybackPositionKey, out IJsonValue playbackPositionValue)) && playbackPositionValue.ValueType == JsonValueType.Number)
			{
				PlaybackPosition = TimeSpan.FromSeconds(playbackPositionValue.GetNumber());  // Was stored in seconds on the client
			}

			// A value of -1.0 marks a missing speed, which keeps it distinct from a reported speed
			// of 0.
			this.PlaybackSpeed = -1.0;
			if ((jsonPlaybackInfo.TryGetValue(GoogleCastPlaybackInfo.PlaybackSpeedKey, out IJsonValue playbackSpeedValue)) && playbackSpeedValue.ValueType == JsonValueType.Number)
			{
				PlaybackSpeed = playbackSpeedValue.GetNumber();
			}
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as GoogleCastPlaybackInfo);
		}

		/// <summary>
		/// If either side is invalid the result is false, even when an instance is compared with
		/// itself; statuses and indicators are compared with their own == operators.
		/// </summary>
		public virtual bool Equals(GoogleCastPlaybackInfo other)
		{
			if (other != null &&
				!InvalidStatus &&
				!other.InvalidStatus &&
				PlaybackStatus == other.PlaybackStatus &&
				PlaybackBufferIndicator == other.PlaybackBufferIndicator &&
				((PlaybackPosition - other.PlaybackPosition).Duration() < MAX_TOLERANCE_POSITION) &&
				(Math.Abs(PlaybackSpeed-other.PlaybackSpeed) < MAX_TOLERANCE_SPEED))
				return true;
			return false;
		}

		public override int GetHashCode()
		{
			// The null-conditionals give 0 for a missing status or indicator, so hashing does not
			// throw when either is null.
			return (PlaybackStatus?.Name.GetHashCode() ?? 0) ^ (PlaybackBufferIndicator?.Name.GetHashCode() ?? 0) ^ PlaybackPosition.GetHashCode() ^ PlaybackSpeed.GetHashCode() ^ InvalidStatus.GetHashCode();
		}

		public static bool operator ==(GoogleCastPlaybackInfo x, GoogleCastPlaybackInfo y)
		{
			// The cast to object gives a reference null test and avoids recursing into this
			// operator.
			if ((object)x == null)
				return (object)y == null;

			return x.Equals(y);
		}

		public static bool operator !=(GoogleCastPlaybackInfo x, GoogleCastPlaybackInfo y)
		{
			if ((object)x == null)
				return (object)y != null;

			return !x.Equals(y);
		}
	}
}
