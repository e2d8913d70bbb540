/*
 * Represents a broadcast slot without an id of its own: a start time, a duration, and the program
 * and channel aired. It is parsed from and written to Cast JSON in the same lenient way as
 * GoogleCastAiring. Missing or mistyped keys leave MinValue, zero or null, nested objects are
 * delegated to GoogleCastProgram and GoogleCastChannel, and equality is value-based over the four
 * properties.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;


namespace Bellelin.GoogleCast.Discovery
{
    public class GoogleCastEmission : IGoogleCastMediaAsset, IEquatable<GoogleCastEmission>
    {
        // single source of truth to keep all parsing in sync
        const string StartKey = "start";
        const string DurationKey = "duration";
        const string ProgramKey = "program";
        const string ChannelKey = "channel";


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
        /// No argument is checked, so program and channel may be null.
        /// </summary>
        public GoogleCastEmission(DateTime start, TimeSpan duration, GoogleCastProgram program, GoogleCastChannel channel)
        {
            Start    = start;
            Duration = duration;
            Program  = program;
            Channel  = channel;
        }

        /// <summary>
        /// Both numbers are milliseconds: a duration of 3600000 becomes one hour, and a start of
        /// 60000 becomes one minute after the reference date.
        /// </summary>
        public GoogleCastEmission(Dictionary<string, IJsonValue> jsonMediaInfo)
        {
            Duration = TimeSpan.Zero;
            if (jsonMediaInfo.TryGetValue(DurationKey, out IJsonValue jsonDuration) && jsonDuration.ValueType == JsonValueType.Number)
                Duration = TimeSpan.FromMilliseconds(jsonDuration.GetNumber());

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

            // The long casts truncate both times to whole milliseconds, so 1500.7 ms is written as
            // 1500. Start is subtracted from the reference as it stands, without the UTC
            // conversion GoogleCastAiring applies.
            return GoogleCastMessageFactory.CreateJsonObject(new Dictionary<string, object>
            {
                { DurationKey, (long)Duration.TotalMilliseconds },
                { ChannelKey , jsonChannel },
                { ProgramKey , jsonProgram },
                { StartKey   , (long)(Start - GoogleCastMetaDataFactory.ReferenceUTCDate1970).TotalMilliseconds }
            });
        }


        public override bool Equals(object obj) => Equals(obj as GoogleCastEmission);
        public virtual bool Equals(GoogleCastEmission other)
        {
            // Channel uses GoogleCastChannel's value-equality operator, and null on both sides
            // counts as equal.
            return other != null
                && Start    == other.Start
                && Duration == other.Duration
                && Program  == other.Program
                && Channel  == other.Channel;
        }

        public override int GetHashCode()
        {
            // The parts are combined with XOR, and absent nested objects contribute nothing.
            var hashcode = Start.GetHashCode() ^ Duration.GetHashCode();
            if (Program != null)
                hashcode ^= Program.GetHashCode();

            if (Channel != null)
                hashcode ^= Channel.GetHashCode();

            return hashcode;
        }


        public static bool operator == (GoogleCastEmission x, GoogleCastEmission y)
        {
            // is null keeps the operator from calling itself.
            if (x is null)
                return y is null;
            return x.Equals(y);
        }


        public static bool operator != (GoogleCastEmission x, GoogleCastEmission y) => !(x == y);
    }
}
