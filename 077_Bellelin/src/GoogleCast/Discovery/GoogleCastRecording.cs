/*
 * Holds a recording's id, start time, duration and emission, built from explicit values or from a
 * parsed JSON dictionary, and turns them back into a JSON object for cast messages. Times travel
 * as millisecond counts, with the start measured from
 * GoogleCastMetaDataFactory.ReferenceUTCDate1970. Equality and hashing use all four properties,
 * and the == and != operators route through Equals.
 */
using System;
using System.Collections.Generic;
using System.Text;

using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastRecording : IGoogleCastMediaAsset, IEquatable<GoogleCastRecording>
    {
        /// <summary>
        /// The identifier of the recording
        /// </summary>
        public virtual string Id { get; protected set; }
        protected static readonly string IdKey = "id";

        /// <summary>
        /// The start time/date of the recording
        /// </summary>
        public virtual DateTime Start { get; protected set; }
        protected static readonly string StartKey = "start";

        /// <summary>
        /// The duration of the recording
        /// </summary>
        public virtual TimeSpan Duration { get; protected set; }
        protected static readonly string DurationKey = "duration";

        /// <summary>
        /// The emission of the recording
        /// </summary>
        public virtual GoogleCastEmission Emission { get; protected set; }
        protected static readonly string EmissionKey = "emission";

        /// <summary>
        /// Only id is checked: a null id throws ArgumentNullException, while a null emission is
        /// stored as given.
        /// </summary>
        public GoogleCastRecording(string id,
                                 DateTime start,
                                 TimeSpan duration,
                                 Uri poster,
                                 GoogleCastEmission emission
                                 )
        {
            this.Id = id ?? throw new ArgumentNullException("id");
            this.Start = start;
            this.Duration = duration;
            this.Emission = emission;
        }

        /// <summary>
        /// Each key is read only when it is present with the expected JSON type. Otherwise the
        /// property keeps a fallback value: TimeSpan.MinValue, null or DateTime.MinValue. Unlike
        /// the other constructor, a missing id gives null instead of throwing.
        /// </summary>
        public GoogleCastRecording(Dictionary<string, IJsonValue> jsonMediaInfo)
        {
            // duration
            Duration = TimeSpan.MinValue;
            if (jsonMediaInfo.TryGetValue(DurationKey, out IJsonValue jsonDuration) && jsonDuration.ValueType == JsonValueType.Number)
            {
                Duration = TimeSpan.FromMilliseconds(jsonDuration.GetNumber());
            }

            // id
            Id = null;
            if (jsonMediaInfo.TryGetValue(IdKey, out IJsonValue jsonId) && jsonId.ValueType == JsonValueType.String)
            {
                Id = jsonId.GetString();
            }

            // emission
            Emission = null;
            if (jsonMediaInfo.TryGetValue(EmissionKey, out IJsonValue jsonEmission) && jsonEmission.ValueType == JsonValueType.Object)
            {
                // The nested object's properties are handed to GoogleCastEmission, which builds
                // the emission from that dictionary.
                Emission = new GoogleCastEmission(jsonEmission.GetObject().Properties);
            }

            // start
            Start = DateTime.MinValue;
            if (jsonMediaInfo.TryGetValue(StartKey, out IJsonValue jsonStart) && jsonStart.ValueType == JsonValueType.Number)
            {
                // The number is milliseconds since the reference date; for example 60000 gives the
                // reference date plus one minute.
                Start = GoogleCastMetaDataFactory.ReferenceUTCDate1970.Add(TimeSpan.FromMilliseconds(jsonStart.GetNumber()));
            }
        }

        /// <summary>
        /// Values are written with the same keys and units that the JSON constructor reads. The
        /// long casts drop fractions, so a duration of 1500.7 ms is written as 1500.
        /// </summary>
        public virtual JsonObject CreateJsonMetaDataFromMediaAsset()
        {
            var jsonEmission = Emission?.CreateJsonMetaDataFromMediaAsset();

            Dictionary<string, object> jsonData = new Dictionary<string, object> {
                {DurationKey, (long) Duration.TotalMilliseconds},
                {IdKey, string.IsNullOrEmpty(Id) ? "null" : Id},
                {EmissionKey, jsonEmission},
                {StartKey, (long)(Start - GoogleCastMetaDataFactory.ReferenceUTCDate1970).TotalMilliseconds},
            };

            return GoogleCastMessageFactory.CreateJsonObject(jsonData);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as GoogleCastRecording);
        }

        public virtual bool Equals(GoogleCastRecording other)
        {
            // Emission is compared with ==, so two null emissions match.
            if (other != null && string.Equals(Id, other.Id) &&
                Start == other.Start &&
                Duration == other.Duration &&
                Emission == other.Emission)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Combines the Start, Duration and Id hashes by XOR, with a null Id counting as 0;
        /// Emission contributes only when present.
        /// </summary>
        public override int GetHashCode()
        {
            int h = Start.GetHashCode() ^
                    Duration.GetHashCode() ^
                    (Id?.GetHashCode() ?? 0);


            if (Emission != null)
            {
                h ^= Emission.GetHashCode();
            }

            return h;
        }

        public static bool operator ==(GoogleCastRecording x, GoogleCastRecording y)
        {
            // Two nulls are equal, and a null left side never equals a non-null right side.
            // Otherwise Equals decides, which also returns false for a null right side.
            if (x is null)
            {
                return y is null;
            }

            return x.Equals(y);
        }

        public static bool operator !=(GoogleCastRecording x, GoogleCastRecording y)
        {
            return !(x == y);
        }
    }
}
