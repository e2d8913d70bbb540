/*
 * Holds a successful replay result: playback URL, MIME type, optional airing start, and an
 * optional Csc and Drm. Each overload chains to the three-argument constructor for URL and MIME
 * validation, then sets and null-checks only the extras it takes, so an overload without Csc or
 * Drm leaves that property null.
 */
using System;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class SuccessResponse
    {
        public SuccessResponse(string url, string mimeType, Csc csc, Drm drm, DateTime? airingStart) : this(url, mimeType, airingStart)
        {
            Csc = csc ?? throw new ArgumentNullException(nameof(csc));
            Drm = drm ?? throw new ArgumentNullException(nameof(drm));
        }

        public SuccessResponse(string url, string mimeType, Csc csc, DateTime? airingStart) : this(url, mimeType, airingStart)
        {
            Csc = csc ?? throw new ArgumentNullException(nameof(csc));
        }

        public SuccessResponse(string url, string mimeType, Drm drm, DateTime? airingStart) : this(url, mimeType, airingStart)
        {
            Drm = drm ?? throw new ArgumentNullException(nameof(drm));
        }

        public SuccessResponse(string url, string mimeType, DateTime? airingStart) 
        {
            // Empty and null both throw ArgumentNullException, so a url of "" is rejected the same
            // way as null.
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException(nameof(url));
            }
            Url = url;

            if (string.IsNullOrEmpty(mimeType))
            {
                throw new ArgumentNullException(nameof(mimeType));
            }
            MimeType = mimeType;

            // Null is accepted here and left as is.
            AiringStart = airingStart;
        }

        public virtual string Url { get; }

        public virtual string MimeType { get; }

        public virtual Drm Drm { get; }

        public virtual Csc Csc { get; }

        public virtual DateTime? AiringStart { get; }
    }
}
