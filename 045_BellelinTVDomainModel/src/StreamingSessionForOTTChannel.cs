/*
 * A streaming session for a channel that takes its URL and channel directly, with no data model
 * behind it. Both are required and fixed at construction; every other member keeps the base
 * default.
 */
using System;
using Selberio.Core;
using SELTEREL.JSON;

namespace Bellelin.TV.DomainModel
{
    public class StreamingSessionForOTTChannel : StreamingSession, IChannelStreamingSession
    {
        private Uri _Url;
        private IChannel _Channel;

        public StreamingSessionForOTTChannel(Uri url, IChannel channel)
        {
            _Url = url ?? throw new ArgumentNullException(nameof(url));
            _Channel = channel ?? throw new ArgumentNullException(nameof(channel));
        }

        public override Uri Url => _Url;

        /// <summary>
        /// The channel can be reached only through the IChannelStreamingSession interface.
        /// </summary>
        IChannel IChannelStreamingSession.Channel => _Channel;
    }
}
