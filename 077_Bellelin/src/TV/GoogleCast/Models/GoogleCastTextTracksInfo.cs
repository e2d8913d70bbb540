/*
 * Parses the tracks and the active track out of a JSON object into ITrack objects, and gives the
 * result value equality. Deserialize creates a GoogleCastTrackInfo for each element of the
 * "tracks" array and a separate instance for "activeTrack". Equality compares the track lists as
 * sets, and the hash code is built to agree with that rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SELTEREL.JSON;

using Bellelin.Player.API.Player;

namespace Bellelin.TV.GoogleCast.Models
{
    public class GoogleCastTextTracksInfo : IMediaTracksInfo, IEquatable<GoogleCastTextTracksInfo>, ISerializable<IJsonValue>
    {
        #region Private Field definitions

        const string TracksKey = "tracks";
        const string ActiveTrackKey = "activeTrack";

        #endregion

        #region Public Property Definitions.
        public IList<ITrack> AvailableMediaTracks { get; } = new List<ITrack>();
        public ITrack ActiveTrack { get; private set; }
        #endregion

        #region Serialization/Deserialization
        protected virtual IJsonValue Serialize()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A null value throws InvalidOperationException. The list and the active track are reset
        /// before reading, so nothing from an earlier call survives, and absent or wrongly typed
        /// keys give an empty list and a null active track.
        /// </summary>
        protected virtual void Deserialize(IJsonValue value)
        {
            var jsonObject = value?.GetObject();

            if (jsonObject is null)
            {
                throw new InvalidOperationException();
            }

            var properties = jsonObject.Properties;

            AvailableMediaTracks.Clear();
            if (properties.TryGetValue(TracksKey, out var jsonTracks))
            {
                if (jsonTracks.ValueType == JsonValueType.Array)
                {
                    // Tracks of any type are accepted here. The cast to ISerializable is needed
                    // because GoogleCastTrackInfo.Deserialize is protected.
                    foreach (var jsonTrack in jsonTracks.GetArray().Values)
                    {
                        var track = new GoogleCastTrackInfo();

                        ((ISerializable<IJsonValue>)track).Deserialize(jsonTrack);

                        AvailableMediaTracks.Add(track);
                    }
                }
            }

            ActiveTrack = null;

            if (properties.TryGetValue(ActiveTrackKey, out var jsonTrackActive))
            {
                if (jsonTrackActive.ValueType == JsonValueType.Object)
                {
                    // This is a distinct instance from any list entry, so code that relates it to
                    // the list must use Equals rather than reference identity.
                    var track = new GoogleCastTrackInfo();

                    ((ISerializable<IJsonValue>)track).Deserialize(jsonTrackActive);

                    ActiveTrack = track;
                }
            }
        }
        #endregion

        #region IEquatable<GoogleCastTextTracksInfo> implementation
        public override bool Equals(object obj)
        {
            return Equals(obj as GoogleCastTextTracksInfo);
        }

        public virtual bool Equals(GoogleCastTextTracksInfo other)
        {
            // Set comparison: every track of each list must appear in the other, so [A, B, B]
            // equals [B, A].
            return other != null
                && Equals(ActiveTrack, other.ActiveTrack)
                && !AvailableMediaTracks.Except(other.AvailableMediaTracks).Any()
                && !other.AvailableMediaTracks.Except(AvailableMediaTracks).Any();
        }

        public override int GetHashCode()
        {
            // Taking distinct tracks before XOR keeps duplicates from cancelling to 0. The result
            // does not depend on order, which matches the set semantics of Equals.
            var result = AvailableMediaTracks.Distinct().Aggregate(0, (x, y) => x.GetHashCode() ^ y.GetHashCode());

            if (ActiveTrack != null)
            {
                result = result ^ ActiveTrack.GetHashCode();
            }

            return result;
        }

        public static bool operator ==(GoogleCastTextTracksInfo x, GoogleCastTextTracksInfo y)
        {
            var result = x is null
                ? y is null
                : x.Equals(y);

            return result;
        }

        public static bool operator !=(GoogleCastTextTracksInfo x, GoogleCastTextTracksInfo y)
        {
            var result = !(x == y);

            return result;
        }
        #endregion

        #region ISerializable<IJsonValue> Implementation
        IJsonValue ISerializable<IJsonValue>.Serialize() => Serialize();

        void ISerializable<IJsonValue>.Deserialize(IJsonValue value) => Deserialize(value);
        #endregion
    }
}
