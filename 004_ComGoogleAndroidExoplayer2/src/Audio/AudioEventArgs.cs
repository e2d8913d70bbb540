/*
 * Defines four EventArgs payloads for audio decoder events. Each class takes its values in the
 * constructor and exposes them only through getter properties. No value is checked, so null names,
 * counters or formats pass through unchanged.
 */
using System;

namespace Com.Google.Android.Exoplayer2.Audio
{
    /// <summary>
    /// Carries a decoder name and two millisecond values, stored exactly as given; nothing checks
    /// that the duration is non-negative.
    /// </summary>
    public class AudioDecoderInitializedEventArgs : EventArgs
    {
        string decoderName;
        long initializedTimestampMs;
        long initializationDurationMs;

        public AudioDecoderInitializedEventArgs (string decoderName, long initializedTimestampMs, long initializationDurationMs)
        {
            this.decoderName = decoderName;
            this.initializedTimestampMs = initializedTimestampMs;
            this.initializationDurationMs = initializationDurationMs;
        }

        public string DecoderName => decoderName;
        public long InitializedTimestampMs => initializedTimestampMs;
        public long InitializationDurationMs => initializationDurationMs;
    }

    /// <summary>
    /// Has the same shape as AudioEnabledEventArgs, so only the type tells a disabled event from an
    /// enabled one.
    /// </summary>
    public class AudioDisabledEventArgs : EventArgs
    {
        private Decoder.DecoderCounters counters;

        public AudioDisabledEventArgs (Decoder.DecoderCounters counters)
        {
            this.counters = counters;
        }

        public Decoder.DecoderCounters Counters => counters;
    }

    public class AudioEnabledEventArgs : EventArgs
    {
        private Decoder.DecoderCounters counters;

        public AudioEnabledEventArgs (Decoder.DecoderCounters counters)
        {
            this.counters = counters;
        }

        public Decoder.DecoderCounters Counters => counters;
    }

    /// <summary>
    /// Holds the Format given to the constructor and returns that same stored object from its
    /// property.
    /// </summary>
    public class AudioInputFormatChangedEventArgs : EventArgs
    {
        private Format format;

        public AudioInputFormatChangedEventArgs(Format format) {
            this.format = format;
        }

        public Format Format => format;
    }
}
