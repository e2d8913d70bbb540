/*
 * Four HTTP request headers, each fixing its field name through the base constructor and copying
 * the Value of a typed argument into FieldValue.
 */
using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.UserProfile.OTT;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Http
{
    internal class EnvironmentHeader : HttpHeader
    {
        public EnvironmentHeader(EnvironmentType environment) : base("environment")
        {
            // The ?. and ?? pair throws ArgumentNullException both for a null argument and for a
            // non-null argument whose Value is null, so FieldValue is never left null.
            FieldValue = environment?.Value ?? throw new ArgumentNullException(nameof(environment));
        }
    }
    internal class SignalHeader : HttpHeader
    {
        public SignalHeader(LighthouseSignal signal) : base("signal")
        {
            FieldValue = signal?.Value ?? throw new ArgumentNullException(nameof(signal));
        }
    }
    internal class SignalTypeHeader : HttpHeader
    {
        public SignalTypeHeader(LighthouseSignalType signalType) : base("signal_type")
        {
            FieldValue = signalType?.Value ?? throw new ArgumentNullException(nameof(signalType));
        }
    }
    internal class TrademarkHeader : HttpHeader
    {
        public TrademarkHeader(TrademarkType tradeMark) : base("trademark")
        {
            FieldValue = tradeMark?.Value ?? throw new ArgumentNullException(nameof(tradeMark));
        }
    }
}
