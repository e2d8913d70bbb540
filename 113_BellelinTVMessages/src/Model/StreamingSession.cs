/*
 * Streaming session base with a Uri and Id-based equality, plus three subclasses that each attach
 * the Channel, Airing or Recording being streamed.
 */
using System;

namespace Bellelin.TV.Messages.Model
{
    public class StreamingSession : BaseObject
    {
        public Uri Uri { get; set; }
    }

    public class ChannelStreamingSession : StreamingSession
    {
        public Channel Channel { get; set; }
    }

    public class AiringStreamingSession : StreamingSession
    {
        public Airing Airing { get; set; }
    }

    public class RecordingStreamingSession : StreamingSession
    {
        public Recording Recording { get; set; }
    }

}
