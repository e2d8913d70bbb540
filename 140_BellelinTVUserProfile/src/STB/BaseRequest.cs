/*
 * Base for STB requests: unlike the OTT base, the signal type and signal are required, while
 * environment and brand still get defaults.
 */
using System;

namespace Bellelin.TV.UserProfile.STB
{
    public abstract class BaseRequest
    {
        internal BaseRequest(LighthouseSignalType signalType, LighthouseSignal signal, EnvironmentType environment = null, TrademarkType trademark = null)
        {
            // Signal type is checked before signal, so when both are null the exception names
            // signalType.
            SignalType = signalType ?? throw new ArgumentNullException(nameof(signalType));
            Signal = signal ?? throw new ArgumentNullException(nameof(signal));

            // A null environment falls back to Prod and a null brand to Bellelin.
            Environment = environment ?? EnvironmentType.Prod;
            Trademark = trademark ?? TrademarkType.Bellelin;
        }

        public EnvironmentType Environment { get; }
        public TrademarkType Trademark { get; }

        public LighthouseSignalType SignalType { get; }
        public LighthouseSignal Signal { get; }
    }
}
