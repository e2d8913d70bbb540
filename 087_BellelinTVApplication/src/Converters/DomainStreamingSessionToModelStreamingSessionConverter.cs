/*
 * Turns a domain streaming session into the matching message-model session subtype. The source is
 * tested against the channel, airing and recording session interfaces in that order. The first
 * match picks the concrete message type. A shared generic helper creates that type and copies Id
 * and Url. The matching injected converter then fills in the session's own payload. A null source,
 * or a session of none of the three kinds, gives null. All three converters are required at
 * construction, so every branch can call its converter without checking.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using StreamingSession = Bellelin.TV.Messages.Model.StreamingSession;
using Airing = Bellelin.TV.Messages.Model.Airing;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Recording = Bellelin.TV.Messages.Model.Recording;
using ChannelStreamingSession = Bellelin.TV.Messages.Model.ChannelStreamingSession;
using AiringStreamingSession = Bellelin.TV.Messages.Model.AiringStreamingSession;
using RecordingStreamingSession = Bellelin.TV.Messages.Model.RecordingStreamingSession;

namespace Bellelin.TV.Application.Converters
{
    public class DomainStreamingSessionToModelStreamingSessionConverter : IConverter<IStreamingSession, StreamingSession>
    {
        /// <summary>
        /// Each field holds the sub-converter for one session kind and is set once in the
        /// constructor.
        /// </summary>
        private IConverter<IAiring, Airing> _DomainAiringToMessageAiringConverter;
        private IConverter<IChannel, Channel> _DomainChannelToMessageChannelConverter;
        private IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;

        public DomainStreamingSessionToModelStreamingSessionConverter(
            IConverter<IAiring, Airing> domainAiringToMessageAiringConverter,
            IConverter<IChannel, Channel> domainChannelToMessageChannelConverter,
            IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter)
        {

            // Each converter is checked separately, so the exception names the exact missing
            // argument.
            if (domainAiringToMessageAiringConverter == null)
            {
                throw new ArgumentNullException(nameof(domainAiringToMessageAiringConverter));
            }

            if (domainChannelToMessageChannelConverter == null)
            {
                throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            }

            if (domainRecordingToMessageRecordingConverter == null)
            {
                throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
            }

            _DomainAiringToMessageAiringConverter = domainAiringToMessageAiringConverter;
            _DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter;
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;
        }

        StreamingSession IConverter<IStreamingSession, StreamingSession>.Convert(IStreamingSession source)
        {
            return Convert(source);
        }

        protected virtual StreamingSession Convert(IStreamingSession source)
        {
            StreamingSession output = null;

            // Order matters: a session implementing more than one of these interfaces is converted
            // only by the first matching branch.
            if (source is IChannelStreamingSession channel)
            {
                var recording = CreateStreamingSession<ChannelStreamingSession>(channel);

                // The channel converter returns null for a null channel, so the session can end up
                // with a null Channel.
                recording.Channel = _DomainChannelToMessageChannelConverter.Convert(channel.Channel);

                output = recording;
            }
            else if (source is IAiringStreamingSession airing)
            {
                var recording = CreateStreamingSession<AiringStreamingSession>(airing);

                // The nested airing is converted the same way, and a null airing leaves Airing
                // null.
                recording.Airing = _DomainAiringToMessageAiringConverter.Convert(airing.Airing);

                output = recording;
            }
            else if (source is IRecordingStreamingSession recordingSession)
            {
                var recording = CreateStreamingSession<RecordingStreamingSession>(recordingSession);

                // The recording converter also stores the domain recording in the message's
                // OtherProperties.
                recording.Recording = _DomainRecordingToMessageRecordingConverter.Convert(recordingSession.Recording);

                output = recording;
            }

            // Output stays null when the source is null or matches none of the three branches.
            return output;
        }

        /// <summary>
        /// The new() constraint lets the helper instantiate the concrete subtype. The
        /// StreamingSession constraint exposes the Id and Uri fields that the three branches share.
        /// </summary>
        private StreamingSessionType CreateStreamingSession<StreamingSessionType>(IStreamingSession source)
            where StreamingSessionType : StreamingSession, new()
        {
            var output = new StreamingSessionType
            {
                Id = source.Id,
                Uri = source.Url
            };
            return output;
        }
    }
}
