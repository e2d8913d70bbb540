using System;

namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a StreamingSession.
    /// </summary>
    public class StreamingSession : BaseObject
    {
        /// <summary>
        /// The video source, note that you can also use a URI as 
        /// the source, like a file:// URI.
        /// </summary>
        public Uri Uri { get; set; }
    }
}
