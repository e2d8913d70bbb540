/*
 * Defines the known streaming formats as shared instances, each with a DRM client id, a DRM system
 * id and a MIME type. The constructor keeps the two ids paired and requires the MIME type. The
 * static constructor lists both defined formats in Values.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Represents the different streaming formats which exist.
    /// </summary>
    /// <remarks>
    /// <c>StreamingFormat.Verimatrix_MultiRights</c> : This format corresponds to MicrosoftSmoothStreaming
    /// <c>StreamingFormat.Verimatrix_HLS</c> : This format corresponds to AppleHTTPLiveStreaming
    /// </remarks>
    public class StreamingFormat
    {
        /// <summary>
        /// Holds the constructor's drmClientId, while SystemExternalID holds drmSystemId.
        /// </summary>
        public readonly string ClientInstanceID;

        public readonly string SystemExternalID;

        public readonly string MIMETypes;

        public static readonly StreamingFormat Undefined = default(StreamingFormat);

        public static readonly StreamingFormat Verimatrix_MultiRights = new StreamingFormat("D_NTE2_VMX_MULTIRIGHTS", "VMX_MULTIRIGHTS", "vnd.ms-sstr+xml");

        public static readonly StreamingFormat Verimatrix_HLS = new StreamingFormat("D_NTE2_VMX_HLS", "VMX_HLS", "vnd.apple.mpegurl");

        protected StreamingFormat(string drmClientId, string drmSystemId, string mimeTypes)
        {
            // The ids must be both null or both set: ("a", null) and (null, "b") throw, while
            // (null, null) passes.
            if (drmClientId != null && drmSystemId == null)
            {
                throw new ArgumentNullException(nameof(drmSystemId));
            }
            if (drmSystemId != null && drmClientId == null)
            {
                throw new ArgumentNullException(nameof(drmClientId));
            }

            this.ClientInstanceID = drmClientId;
            this.SystemExternalID = drmSystemId;
            // A null MIME type throws even when both ids are null.
            this.MIMETypes = mimeTypes ?? throw new ArgumentNullException(nameof(mimeTypes));
        }

        public static IEnumerable<StreamingFormat> Values { get; private set; }

        static StreamingFormat() 
        {
            // The initializers have run, so both formats are non-null here; Undefined, which is
            // null, is left out.
            if (Values == null)
            {
                Values = new List<StreamingFormat>
                {
                    Verimatrix_MultiRights,
                    Verimatrix_HLS
                };
            }
        }
    }
}
