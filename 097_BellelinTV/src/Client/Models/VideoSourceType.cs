/*
 * Names the video sources as a closed set: the private constructor leaves the five static fields
 * as the only instances, and Equals, GetHashCode and both operators work on their Value string.
 */
using System;

namespace Bellelin.TV.Client.Models
{
	public sealed class VideoSourceType
	{
		public static readonly VideoSourceType Undefined = new VideoSourceType("Undefined");
		public static readonly VideoSourceType YouTube = new VideoSourceType("YouTube");
		public static readonly VideoSourceType SportEPG = new VideoSourceType("SportEPG");
		public static readonly VideoSourceType Dailymotion = new VideoSourceType("Dailymotion");
		public static readonly VideoSourceType Vimeo = new VideoSourceType("Vimeo");

		private VideoSourceType(string value)
		{
			this.Value = value;
		}

		internal string Value { get; }

		public override bool Equals(Object other)
		{
			return other is VideoSourceType typ && this.Value == typ.Value;
		}

		public override int GetHashCode()
		{
			return this.Value.GetHashCode();
		}

		/// <summary>
		/// The casts to object check for null without recursing into this operator. Two nulls are
		/// equal and a null left side is unequal; otherwise Equals returns false for a null right
		/// side.
		/// </summary>
		public static bool operator ==(VideoSourceType a, VideoSourceType b)
		{
			if ((object)a == null && (object)b == null)
			{
				return true;
			}
			if ((object)a == null)
			{
				return false;
			}

			// Return true if the fields match:
			return a.Equals(b);
		}

		public static bool operator !=(VideoSourceType a, VideoSourceType b)
		{
			return !(a == b);
		}
	}
}
