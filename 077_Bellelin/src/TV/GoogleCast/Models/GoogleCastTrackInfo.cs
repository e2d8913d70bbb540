/*
 * Reads one track description from a JSON object into typed properties and compares tracks by
 * value. Deserialize fills language, content type, id, accessibility, type, subtype and roles,
 * resetting each to its default first. Equals compares the scalar fields exactly and the roles as
 * a set, and GetHashCode mixes in only the fields that are set. The track-list classes create
 * these objects and rely on this equality when comparing lists and active tracks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SELTEREL.JSON;

using Bellelin.Player.API.Player;

namespace Bellelin.TV.GoogleCast.Models
{
    public class GoogleCastTrackInfo : ITrack, IEquatable<GoogleCastTrackInfo>, ISerializable<IJsonValue>
    {
        #region Private Field definitions

        const string LanguageKey = "language";
        const string TrackContentTypeKey = "trackContentType";
        const string TrackIdKey = "trackId";
        const string AccessibilityKey = "accessibility";
        const string RolesKey = "roles";
        const string TrackTypeKey = "type";
        const string TrackSubtypeKey = "subtype";

        #endregion

        #region Public Property Definitions.
        public string ISOLanguage { get; private set; }
        public uint Id { get; private set; }
        public IList<string> Roles { get; } = new List<string>();
        public string ContentType { get; private set; }
        public string Accessibility { get; private set; }
        public TrackType Type { get; private set; }
        public string Subtype { get; private set; }
        #endregion

        #region Serialization/Deserialization
        protected virtual IJsonValue Serialize()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A null value throws InvalidOperationException. Each property is reset before its key is
        /// read, so a missing key or one with the wrong JSON type leaves null, 0, Undefined or an
        /// empty role list, never a value from an earlier call.
        /// </summary>
        protected virtual void Deserialize(IJsonValue value)
        {
            var jsonObject = value?.GetObject();

            if (jsonObject is null)
            {
                throw new InvalidOperationException();
            }

            var properties = jsonObject.Properties;

            ISOLanguage = null;
            if (properties.TryGetValue(LanguageKey, out var jsonLanguage))
            {
                if (jsonLanguage.ValueType == JsonValueType.String)
                {
                    ISOLanguage = jsonLanguage.GetString();
                }
            }

            ContentType = null;
            if (properties.TryGetValue(TrackContentTypeKey, out var jsonContentType))
            {
                if (jsonContentType.ValueType == JsonValueType.String)
                {
                    ContentType = jsonContentType.GetString();
                }
            }

            // After parsing, an Id of 0 can mean a real track id of 0 or no usable "trackId"
            // number.
            Id = 0;
            if (properties.TryGetValue(TrackIdKey, out var jsonTrackID))
            {
                if (jsonTrackID.ValueType == JsonValueType.Number)
                {
                    Id = (uint)jsonTrackID.GetNumber();
                }
            }

            Accessibility = null;
            if (properties.TryGetValue(AccessibilityKey, out var jsonAccessibility))
            {
                if (jsonAccessibility.ValueType == JsonValueType.String)
                {
                    Accessibility = jsonAccessibility.GetString();
                }
            }

            Type = TrackType.Undefined;
            if (properties.TryGetValue(TrackTypeKey, out var jsonTrackType))
            {
                if (jsonTrackType.ValueType == JsonValueType.String)
                {
                    // Only a string equal to the Value of TrackType.Audio or TrackType.Text maps
                    // to a type. Any other string gives Undefined, the same as a missing key.
                    var trackType = jsonTrackType.GetString();

                    if (trackType == TrackType.Audio.Value)
                    {
                        Type = TrackType.Audio;
                    }
                    else if (trackType == TrackType.Text.Value)
                    {
                        Type = TrackType.Text;
                    }
                    else
                    {
                        Type = TrackType.Undefined;
                    }
                }
            }

            Subtype = null;
            if (properties.TryGetValue(TrackSubtypeKey, out var jsonSubtype))
            {
                if (jsonSubtype.ValueType == JsonValueType.String)
                {
                    Subtype = jsonSubtype.GetString();
                }
            }

            Roles.Clear();
            if (properties.TryGetValue(RolesKey, out var jsonRoles))
            {
                if (jsonRoles.ValueType == JsonValueType.Array)
                {
                    // Non-string elements and null or empty strings are skipped. The remaining
                    // roles keep their order and duplicates.
                    foreach (var jsonRole in jsonRoles.GetArray().Values)
                    {
                        if (jsonRole.ValueType == JsonValueType.String)
                        {
                            var role = jsonRole.GetString();

                            if (!string.IsNullOrEmpty(role))
                            {
                                Roles.Add(role);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region IEquatable<GoogleCastTrackInfo> implementation
        public override bool Equals(object obj)
        {
            return Equals(obj as GoogleCastTrackInfo);
        }

        public virtual bool Equals(GoogleCastTrackInfo other)
        {
            // Strings are compared ordinally with ==, so case matters and null differs from an
            // empty string. Roles compare as sets, so ["a", "a"] equals ["a"].
            return other != null
                && ISOLanguage == other.ISOLanguage
                && Id == other.Id
                && ContentType == other.ContentType
                && Accessibility == other.Accessibility
                && Type == other.Type
                && Subtype == other.Subtype
                && !Roles.Except(other.Roles).Any()
                && !other.Roles.Except(Roles).Any();
        }

        public override int GetHashCode()
        {
            // Roles go through Distinct so that duplicates do not cancel under XOR, which matches
            // the set comparison in Equals.
            var result = Id.GetHashCode() ^ Roles.Distinct().Aggregate(0, (x, y) => x.GetHashCode() ^ y.GetHashCode());

            if(ISOLanguage != null)
            {
                result = result ^ ISOLanguage.GetHashCode();
            }

            // Undefined is left out, so an untyped track hashes by its other fields alone.
            if (Type != TrackType.Undefined)
            {
                result = result ^ Type.GetHashCode();
            }

            // ContentType, Accessibility and Subtype are skipped when null or empty, so null and
            // empty hash the same even though Equals keeps them apart. This is allowed, because
            // unequal objects may share a hash code.
            if (!string.IsNullOrEmpty(ContentType))
            {
                result = result ^ ContentType.GetHashCode();
            }

            if (!string.IsNullOrEmpty(Accessibility))
            {
                result = result ^ Accessibility.GetHashCode();
            }

            if (!string.IsNullOrEmpty(Subtype))
            {
                result = result ^ Subtype.GetHashCode();
            }

            return result;
        }

        public static bool operator ==(GoogleCastTrackInfo x, GoogleCastTrackInfo y)
        {
            // Two null references are equal, and a null never equals a non-null track.
            var result = x is null
                ? y is null
                : x.Equals(y);

            return result;
        }

        public static bool operator !=(GoogleCastTrackInfo x, GoogleCastTrackInfo y)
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
