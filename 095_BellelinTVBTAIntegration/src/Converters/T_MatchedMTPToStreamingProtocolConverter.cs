namespace Bellelin.TV.BTAIntegration.Converters
{
    using System;
    using Bellelin.Core.Conversion;
    using DataModel.Enumeration;

    /// <summary>
    /// Provides a mechanism for converting <see cref="BTA.Model.T_MediaTypeProfile"/> of a subscription's matched MTPs into the corresponding <see cref="StreamingProtocol"/>.
    /// </summary>
    public class T_MatchedMTPToStreamingProtocolConverter : BaseConverter<BTA.Model.T_MediaTypeProfile, StreamingProtocol>
    {
        #region Protected Methods

        /// <summary>
        /// Converts a <see cref="BTA.Model.T_MediaTypeProfile"/> into <see cref="StreamingProtocol"/>.
        /// </summary>
        /// <param name="source">
        /// Object to convert.
        /// </param>
        /// <returns>
        /// The matched <see cref="StreamingProtocol"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if <paramref name="source"/> parameter is <c>null</c>.
        /// </exception>
        /// <remarks>
        /// Due to the current implementation of this class, we're forced to compare the transport and the MimeType try to pinpoint the protocol, as we have no other information available.
        /// </remarks>
        protected override StreamingProtocol Convert(BTA.Model.T_MediaTypeProfile source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            // Matching is exact and case-sensitive on the transport text; any other spelling falls
            // to the default case.
            switch (source.Transport)
            {
                case "MULTICAST over UDP":
                    return StreamingProtocol.MulticastOverUtp;
                case "MULTICAST over RTP":
                    return StreamingProtocol.MulticastOverRtp;
                case "HTTP Streaming":
                    // For HTTP streaming any MIME type containing "dash" maps to Dash and every
                    // other one to Hls. A null MimeType throws here.
                    return source.MimeType.Contains("dash") ? StreamingProtocol.Dash : StreamingProtocol.Hls;
                default:
                    // An unknown transport yields null, so callers must allow for no protocol.
                    return null;
            }
        }

        #endregion Protected Methods
    }
}
