/*
 * Holds the outcome of opening a replay streaming session: each constructor sets exactly one of
 * Error or StreamingSession and rejects null, so IsSuccess, which checks that Error is null, is
 * false only for a result built from an error.
 */
using System;

namespace Bellelin.TV.BTAIntegration.Capabilities.Replay
{
    using Bellelin.TV.DataModel;
    using Bellelin.TV.Services.StreamingSessionService;

    public class OpenReplayStreamingSessionResult : IOpenStreamingSessionResult
    {
        protected internal OpenReplayStreamingSessionResult(Error error)
        {
            this.Error = error ?? throw new ArgumentNullException(nameof(error));
        }

        protected internal OpenReplayStreamingSessionResult(IAiringStreamingSession replayStreamingSession)
        {
            this.StreamingSession = replayStreamingSession ?? throw new ArgumentNullException(nameof(replayStreamingSession));
        }

        public virtual IStreamingSession StreamingSession { get; }

        public virtual Error Error { get; }

        public virtual bool IsSuccess => this.Error == null;
    }
}
