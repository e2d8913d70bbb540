/*
 * Reads a list of tracks and an active track from a JSON object into ITrack objects, and compares
 * two such results by value. Deserialize is reached through the ISerializable interface. It builds
 * one GoogleCastTrackInfo per entry of the "tracks" array and a separate one for "activeTrack".
 * The equality members then treat the track list as a set, and GetHashCode is kept consistent with
 * that.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SELTEREL.JSON;

using Bellelin.Player.API.Player;

namespace Bellelin.TV.GoogleCast.Models
{
    public class GoogleCastAudioTracksInfo : IMediaTracksInfo, IEquatable<GoogleCastAudioTracksInfo>, ISerializable<IJsonValue>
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
        /// Rebuilds all state on each call. The list is cleared and ActiveTrack is reset first, so
        /// a missing or non-array "tracks" key leaves the list empty and a missing or non-object
        /// "activeTrack" leaves it null. A null value throws InvalidOperationException.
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
                    // Entries are not filtered by their track type. Each entry is deserialized
                    // through the interface cast, because GoogleCastTrackInfo's own Deserialize is
                    // protected.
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
                    // The active track is a new object, not a reference into AvailableMediaTracks,
                    // so it matches a list entry only through value equality.
                    var track = new GoogleCastTrackInfo();

                    ((ISerializable<IJsonValue>)track).Deserialize(jsonTrackActive);

                    ActiveTrack = track;
                }
            }
        }
        #endregion

        #region IEquatable<GoogleCastAudioTracksInfo> implementation
        public override bool Equals(object obj)
        {
            return Equals(obj as GoogleCastAudioTracksInfo);
        }

        /// <summary>
        /// Except in both directions compares the lists as sets, so order and duplicates are
        /// ignored: [A, A, B] equals [B, A].
        /// </summary>
        public virtual bool Equals(GoogleCastAudioTracksInfo other)
        {
            return other != null
                && Equals(ActiveTrack, other.ActiveTrack)
                && !AvailableMediaTracks.Except(other.AvailableMediaTracks).Any()
                && !other.AvailableMediaTracks.Except(AvailableMediaTracks).Any();
        }

        public override int GetHashCode()
        {
            // Distinct stops duplicates from cancelling under XOR (A ^ A is 0). Because XOR
            // ignores order, equal sets hash alike.
            var result = AvailableMediaTracks.Distinct().Aggregate(0, (x, y) => x.GetHashCode() ^ y.GetHashCode());

            if (ActiveTrack != null)
            {
                result = result ^ ActiveTrack.GetHashCode();
            }

            return result;
        }

        public static bool operator ==(GoogleCastAudioTracksInfo x, GoogleCastAudioTracksInfo y)
        {
            var result = x is null
                ? y is null
                : x.Equals(y);

            return result;
        }

        public static bool operator !=(GoogleCastAudioTracksInfo x, GoogleCastAudioTracksInfo y)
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
