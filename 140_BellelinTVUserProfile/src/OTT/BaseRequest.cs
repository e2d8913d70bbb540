using System;

namespace Bellelin.TV.UserProfile.OTT
{
    public abstract class BaseRequest
    {
        /// <summary>
        /// Every argument is optional: environment and brand fall back to Prod and Bellelin, while
        /// the signal fields may stay null.
        /// </summary>
        internal BaseRequest(EnvironmentType environment = null, TrademarkType trademark = null, LighthouseSignalType signalType = null, LighthouseSignal signal= null)
        {
            Environment = environment ?? EnvironmentType.Prod;
            Trademark = trademark ?? TrademarkType.Bellelin;

            SignalType = signalType;
            Signal = signal;
        }

        public EnvironmentType Environment { get; }
        public TrademarkType Trademark { get; }

        public LighthouseSignalType SignalType { get; }
        public LighthouseSignal Signal { get; }
    }
}
