/*
 * Models one scheduled broadcast slot (an id, a start instant, a length, and the program and
 * channel it carries) and converts it to and from the JSON dictionaries used in Cast messages. The
 * dictionary constructor reads each key leniently, keeping a default whenever a key is missing or
 * has the wrong JSON type, and builds nested GoogleCastChannel and GoogleCastProgram objects from
 * sub-objects. CreateJsonMetaDataFromMediaAsset writes the same keys back, asking the nested
 * objects to serialize themselves first. Equality, hashing and the operators give value semantics
 * over all five properties.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;


namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastAiring : IGoogleCastMediaAsset, IEquatable<GoogleCastAiring>
    {
        // single source of truth to keep all parsing in sync
        const string IdKey = "id";
        const string StartKey = "start";
        const string DurationKey = "duration";
        const string ProgramKey = "program";
        const string ChannelKey = "channel";


        public virtual string Id {
            get;
            protected set;
        }

        public virtual DateTime Start {
            get;
            protected set;
        }

        public virtual TimeSpan Duration {
            get;
            protected set;
        }

        public virtual GoogleCastProgram Program {
            get;
            protected set;
        }

        public virtual GoogleCastChannel Channel {
            get;
            protected set;
        }


        /// <summary>
        /// Only id is checked; program and channel may be null, and the parameter name reported on
        /// failure is the JSON key "id".
        /// </summary>
        public GoogleCastAiring(string id, DateTime start, TimeSpan duration, GoogleCastProgram program, GoogleCastChannel channel)
        {
            Id       = id ?? throw new ArgumentNullException(IdKey);
            Start    = start;
            Duration = duration;
            Program  = program;
            Channel  = channel;
        }

        /// <summary>
        /// Unlike the other constructor, this one leaves Id null when the key is absent. Times are
        /// in milliseconds, so a duration of 5400000 becomes 1 h 30 min and a start of 90000
        /// becomes the reference date plus 90 seconds.
        /// </summary>
        public GoogleCastAiring(Dictionary<string, IJsonValue> jsonMediaInfo)
        {
            Duration = TimeSpan.Zero;
            if (jsonMediaInfo.TryGetValue(DurationKey, out IJsonValue jsonDuration) && jsonDuration.ValueType == JsonValueType.Number)
                Duration = TimeSpan.FromMilliseconds(jsonDuration.GetNumber());

            Id = null;
            if (jsonMediaInfo.TryGetValue(IdKey, out IJsonValue jsonId) && jsonId.ValueType == JsonValueType.String)
                Id = jsonId.GetString();

            Channel = null;
            if (jsonMediaInfo.TryGetValue(ChannelKey, out IJsonValue jsonChannel) && jsonChannel.ValueType == JsonValueType.Object)
                Channel = new GoogleCastChannel(jsonChannel.GetObject().Properties);

            Program = null;
            if (jsonMediaInfo.TryGetValue(ProgramKey, out IJsonValue jsonProgram) && jsonProgram.ValueType == JsonValueType.Object)
                Program = new GoogleCastProgram(jsonProgram.GetObject().Properties);

            Start = DateTime.MinValue;
            if (jsonMediaInfo.TryGetValue(StartKey, out IJsonValue jsonStart) && jsonStart.ValueType == JsonValueType.Number)
                Start = GoogleCastMetaDataFactory.ReferenceUTCDate1970.Add(TimeSpan.FromMilliseconds(jsonStart.GetNumber()));
        }


        public virtual JsonObject CreateJsonMetaDataFromMediaAsset()
        {
            var jsonChannel = Channel?.CreateJsonMetaDataFromMediaAsset();
            var jsonProgram = Program?.CreateJsonMetaDataFromMediaAsset();

            // A null or empty Id is written as the text "null". Start is converted to UTC before
            // the reference is subtracted, and duration keeps fractional milliseconds as a double.
            return GoogleCastMessageFactory.CreateJsonObject(new Dictionary<string, object>
            {
                { DurationKey, Duration.TotalMilliseconds },
                { IdKey, string.IsNullOrEmpty(Id) ? "null" : Id },
                { ChannelKey, jsonChannel },
                { ProgramKey, jsonProgram },    
                { StartKey  , (Start.ToUniversalTime() - GoogleCastMetaDataFactory.ReferenceUTCDate1970).TotalMilliseconds } 
            });
        }


        public override bool Equals(object obj) => Equals(obj as GoogleCastAiring);
        public override int GetHashCode()
        {
            // Pieces are combined with XOR, and a null Program or Channel adds nothing, which
            // matches Equals treating two nulls as equal.
            var hashcode = (Id?.GetHashCode() ?? 0) ^ Start.GetHashCode() ^ Duration.GetHashCode();
            if (Program != null)
                hashcode ^= Program.GetHashCode();

            if (Channel != null)
                hashcode ^= Channel.GetHashCode();

            return hashcode;
        }

        public virtual bool Equals(GoogleCastAiring other)
        {
            // The != against null goes through the overloaded operators and ends at their is-null
            // checks, so it returns false for null without looping. Channel is compared with
            // GoogleCastChannel's value-equality operator.
            return other != null
                && string.Equals(Id, other.Id)
                && Start    == other.Start
                && Duration == other.Duration
                && Program == other.Program
                && Channel == other.Channel;
        }

        public static bool operator == (GoogleCastAiring x, GoogleCastAiring y)
        {
            // is null is used instead of == so the operator does not call itself.
            if (x is null)
                return y is null;
            return x.Equals(y);
        }


        public static bool operator != (GoogleCastAiring x, GoogleCastAiring y) => !(x == y);
    }
}
