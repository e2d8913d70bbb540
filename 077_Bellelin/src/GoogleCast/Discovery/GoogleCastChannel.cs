/*
 * Holds the descriptive fields of a TV channel (id, logo address, display number, HD and replay
 * flags, and call letters) and maps them to and from a Cast JSON dictionary. Parsing tolerates
 * missing or mistyped keys by falling back to null, zero or false, and serialization writes every
 * key back, so GoogleCastAiring and GoogleCastEmission can embed a channel as a nested object.
 * Value equality covers all six properties, and the == operator defined here is what those classes
 * use to compare their Channel.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;


namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastChannel : IGoogleCastMediaAsset, IEquatable<GoogleCastChannel>
    {
        // single source of truth to keep all parsing in sync
        const string IdKey = "id";
        const string LogoUrlKey = "logoUrl";
        const string DisplayNumberKey = "displayNumber";
        const string HdKey = "hd";
        const string ReplayEnabledKey = "replayEnabled";
        const string CallLettersKey = "callLetters";

        public virtual string Id {
            get;
            protected set;
        }

        public virtual Uri Logo {
            get;
            protected set;
        }

        public virtual int DisplayNumber {
            get;
            protected set;
        }

        public virtual bool Hd {
            get;
            protected set;
        }

        public virtual bool ReplayEnabled {
            get;
            protected set;
        }

        public virtual string CallLetters {
            get;
            protected set;
        }


        /// <summary>
        /// Id must not be null, and the thrown exception names the JSON key "id"; the other
        /// arguments pass through unchecked.
        /// </summary>
        public GoogleCastChannel(string id, Uri logo, int displayNumber, bool isHd, bool isReplayEnabled, string callLetters)
        {
            Id            = id ?? throw new ArgumentNullException(IdKey);
            Logo          = logo;
            DisplayNumber = displayNumber;
            Hd            = isHd;
            ReplayEnabled = isReplayEnabled;
            CallLetters   = callLetters;
        }
        public GoogleCastChannel(Dictionary<string, IJsonValue> jsonMediaInfo)
        {
            // An empty logo string is skipped, leaving Logo null instead of handing it to the Uri
            // constructor. Any other string must be an absolute URI, or the constructor throws and
            // the whole channel fails to parse.
            Logo = null;
            if (jsonMediaInfo.TryGetValue(LogoUrlKey, out IJsonValue jsonLogoUrl) && jsonLogoUrl.ValueType == JsonValueType.String)
            {
                string logoUrl = jsonLogoUrl.GetString();
                if (!string.IsNullOrEmpty(logoUrl))
                    Logo = new Uri(logoUrl);
            }

            Id = null;
            if (jsonMediaInfo.TryGetValue(IdKey, out IJsonValue jsonId) && jsonId.ValueType == JsonValueType.String)
                Id = jsonId.GetString();

            DisplayNumber = 0;
            // The cast drops any fractional part, so 7.9 becomes 7.
            if (jsonMediaInfo.TryGetValue(DisplayNumberKey, out IJsonValue jsonDisplayNumber) && jsonDisplayNumber.ValueType == JsonValueType.Number)
                DisplayNumber = (int)jsonDisplayNumber.GetNumber();

            Hd = false;
            if (jsonMediaInfo.TryGetValue(HdKey, out IJsonValue jsonHd) && jsonHd.ValueType == JsonValueType.Boolean)
                Hd = jsonHd.GetBoolean();

            ReplayEnabled = false;
            if (jsonMediaInfo.TryGetValue(ReplayEnabledKey, out IJsonValue jsonReplay) && jsonReplay.ValueType == JsonValueType.Boolean)
                ReplayEnabled = jsonReplay.GetBoolean();

            CallLetters = null;
            if (jsonMediaInfo.TryGetValue(CallLettersKey, out IJsonValue jsonCallLetters) && jsonCallLetters.ValueType == JsonValueType.String)
                CallLetters = jsonCallLetters.GetString();
        }


        public virtual JsonObject CreateJsonMetaDataFromMediaAsset()
        {
            // A null or empty Id is written as the text "null", and Logo goes out as its
            // AbsoluteUri so the parsing constructor can read it back.
            return GoogleCastMessageFactory.CreateJsonObject(new Dictionary<string, object>
            {
                { IdKey, string.IsNullOrEmpty(Id) ? "null" : Id },
                { DisplayNumberKey, DisplayNumber },
                { HdKey, Hd },
                { LogoUrlKey, Logo?.AbsoluteUri },
                { ReplayEnabledKey, ReplayEnabled },
                { CallLettersKey, CallLetters }
            });
        }


        public override bool Equals(object obj) => Equals(obj as GoogleCastChannel);
        public virtual bool Equals(GoogleCastChannel other)
        {
            // Logo is compared with Uri's == operator, which compares values rather than
            // references, and the two strings use ordinal comparison.
            return other != null
                && string.Equals(Id, other.Id)
                && Logo == other.Logo
                && DisplayNumber == other.DisplayNumber
                && Hd == other.Hd
                && ReplayEnabled == other.ReplayEnabled
                && string.Equals(CallLetters, other.CallLetters);
        }

        public override int GetHashCode()
        {
            // A null or empty CallLetters adds nothing to the hash; Equals still treats those two
            // as different, so such objects simply share a hash value.
            var hashcode = (Id?.GetHashCode() ?? 0) ^ DisplayNumber.GetHashCode() ^ Hd.GetHashCode() ^ ReplayEnabled.GetHashCode();
            if (!string.IsNullOrEmpty(CallLetters))
                hashcode ^= CallLetters.GetHashCode();

            if (Logo != null)
                hashcode ^= Logo.GetHashCode();

            return hashcode;
        }


        public static bool operator == (GoogleCastChannel x, GoogleCastChannel y)
        {
            // is null is used so the operator does not recurse into itself.
            if (x is null)
                return y is null;
            return x.Equals(y);
        }


        public static bool operator != (GoogleCastChannel x, GoogleCastChannel y) => !(x == y);
    }
}
