/*
 * Holds a cast receiver's volume, muted flag and invalid-status flag, read from a parsed JSON
 * dictionary, with the volume clamped to the range 0 to 1. Equality treats volumes within
 * MAX_TOLERANCE as the same and holds only when neither side reports an invalid status.
 */
using System;
using System.Collections.Generic;

using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastRenderingInfo : IEquatable<GoogleCastRenderingInfo>
    {
        /// <summary>
        /// Largest volume difference still treated as equal in Equals; for example 0.5 and 0.5004
        /// match, while 0.5 and 0.502 do not.
        /// </summary>
        protected const double MAX_TOLERANCE = 0.001;

        protected const double MAX_VOLUME = 1.0;

        protected const double MIN_VOLUME = 0.0;

        protected const string VolumeKey = "volume";

        protected const string MutedKey = "muted";

        protected const string StatusKey = "invalidStatus";

        /// <summary>
        /// Indicates wether the cast senders can request the volume via kTypeGCastDeviceStatus or not.
        /// </summary>
        public virtual bool InvalidStatus { get; protected set; }

        /// <summary>
        /// Indicates wether the cast senders can request the muted state via kTypeGCastDeviceStatus or not.
        /// </summary>
        public virtual bool IsMuted { get; protected set; }

        /// <summary>
        /// Indicates the current volume used by the cast receiver
        /// Range [0...1]
        /// </summary>
        public virtual double Volume { get; protected set; }

        /// <summary>
        /// Missing or wrongly typed keys leave these defaults: invalid status true, muted true and
        /// volume 0.
        /// </summary>
        public GoogleCastRenderingInfo(Dictionary<string, IJsonValue> jsonRenderingInfo)
        {
            // invalid status
            InvalidStatus = true;
            if (jsonRenderingInfo.TryGetValue(StatusKey, out IJsonValue jsonStatus) && jsonStatus.ValueType == JsonValueType.Boolean)
            {
                InvalidStatus = jsonStatus.GetBoolean();
            }
            // muted
            IsMuted = true;
            if (jsonRenderingInfo.TryGetValue(MutedKey, out IJsonValue jsonMuted) && jsonMuted.ValueType == JsonValueType.Boolean)
            {
                IsMuted = jsonMuted.GetBoolean();
            }
            // volume
            Volume = 0;
            if (jsonRenderingInfo.TryGetValue(VolumeKey, out IJsonValue jsonVolume) && jsonVolume.ValueType == JsonValueType.Number)
            {
                Volume = jsonVolume.GetNumber();
                // Clamps an out-of-range volume, so 1.7 becomes 1.0 and -0.2 becomes 0.0. The
                // return after the upper clamp only skips the lower check, since volume is the
                // last field set.
                if(Volume > MAX_VOLUME)
                {
                    Volume = MAX_VOLUME;
                    return;
                }
                if(Volume < MIN_VOLUME)
                {
                    Volume = MIN_VOLUME;
                }
            }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as GoogleCastRenderingInfo);
        }

        /// <summary>
        /// Returns false whenever either side has InvalidStatus set, whatever the other fields
        /// hold. Such instances therefore never compare equal through Equals or ==, not even with
        /// themselves.
        /// </summary>
        public virtual bool Equals(GoogleCastRenderingInfo other)
        {
            // we only use the relevant values in equality
            if(other != null &&
               !this.InvalidStatus &&
               !other.InvalidStatus &&
               this.IsMuted == other.IsMuted &&
               Math.Abs(this.Volume - other.Volume) < GoogleCastRenderingInfo.MAX_TOLERANCE)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// XORs the Volume and IsMuted hashes; InvalidStatus is left out.
        /// </summary>
        public override int GetHashCode()
        {
            int h = this.Volume.GetHashCode() ^
                    this.IsMuted.GetHashCode();
            return h;
        }

        public static bool operator ==(GoogleCastRenderingInfo x, GoogleCastRenderingInfo y)
        {
            if (x is null)
            {
                return y is null;
            }

            return x.Equals(y);
        }

        /// <summary>
        /// Mirrors operator ==: a null left side is unequal only to a non-null right side, and
        /// otherwise the result is the negation of Equals.
        /// </summary>
        public static bool operator !=(GoogleCastRenderingInfo x, GoogleCastRenderingInfo y)
        {
            if (x is null)
            {
                return !(y is null);
            }

            return !(x.Equals(y));
        }
    }
}
