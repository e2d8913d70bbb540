/*
 * Translates streaming protocol values between the domain and data models in both directions. Each
 * protected Convert overload compares the source against five members (Hls, MulticastOverUtp,
 * MulticastOverRtp, SmoothStreaming, Dash) and returns the same-named member of the other type, or
 * null when none matches. The two explicit interface implementations only forward to these
 * overloads, and the argument's type decides which overload runs.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Domain to data converter for <see cref="DataModel.Enumeration.StreamingProtocol"/>.
    /// </summary>
    public class DomainDataStreamingProtocolConverter : IConverter<StreamingProtocol, DataModel.Enumeration.StreamingProtocol>, IConverter<DataModel.Enumeration.StreamingProtocol, StreamingProtocol>
    {
        /// <inheritdoc cref="Convert(DataModel.Enumeration.StreamingProtocol)"/>
        protected StreamingProtocol Convert(DataModel.Enumeration.StreamingProtocol source)
        {
            // Comparisons run in order and return on the first match, so a value equal to none of
            // the five falls through to the null return.
            if (source == DataModel.Enumeration.StreamingProtocol.Hls)
                return StreamingProtocol.Hls;
            else if (source == DataModel.Enumeration.StreamingProtocol.MulticastOverUtp)
                return StreamingProtocol.MulticastOverUtp;
            else if (source == DataModel.Enumeration.StreamingProtocol.MulticastOverRtp)
                return StreamingProtocol.MulticastOverRtp;
            else if (source == DataModel.Enumeration.StreamingProtocol.SmoothStreaming)
                return StreamingProtocol.SmoothStreaming;
            else if (source == DataModel.Enumeration.StreamingProtocol.Dash)
                return StreamingProtocol.Dash;
            // Callers get null for an unmapped protocol and must handle it themselves.
            return null;
        }

        /// <inheritdoc cref="Convert(StreamingProtocol)"/>
        protected DataModel.Enumeration.StreamingProtocol Convert(StreamingProtocol source)
        {
            // This mirrors the data-to-domain overload, so a mapped value converted one way and
            // then back comes out as the member it started from.
            if (source == StreamingProtocol.Hls)
                return DataModel.Enumeration.StreamingProtocol.Hls;
            else if (source == StreamingProtocol.MulticastOverUtp)
                return DataModel.Enumeration.StreamingProtocol.MulticastOverUtp;
            else if (source == StreamingProtocol.MulticastOverRtp)
                return DataModel.Enumeration.StreamingProtocol.MulticastOverRtp;
            else if (source == StreamingProtocol.SmoothStreaming)
                return DataModel.Enumeration.StreamingProtocol.SmoothStreaming;
            else if (source == StreamingProtocol.Dash)
                return DataModel.Enumeration.StreamingProtocol.Dash;
            return null;
        }

        /// <summary>
        /// The argument's static type is the data protocol, so the call below binds to the
        /// data-to-domain overload.
        /// </summary>
        StreamingProtocol IConverter<DataModel.Enumeration.StreamingProtocol, StreamingProtocol>.Convert(DataModel.Enumeration.StreamingProtocol source)
        {
            return Convert(source);
        }

        /// <summary>
        /// The argument here is the domain protocol, so the call below binds to the domain-to-data
        /// overload, and an unmapped value comes back as null.
        /// </summary>
        DataModel.Enumeration.StreamingProtocol IConverter<StreamingProtocol, DataModel.Enumeration.StreamingProtocol>.Convert(StreamingProtocol source)
        {
            return Convert(source);
        }
    }
}
