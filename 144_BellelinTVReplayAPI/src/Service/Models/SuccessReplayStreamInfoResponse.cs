/*
 * Success outcome of a replay stream request; it must wrap a non-null ReplayStreamInfo, otherwise
 * the constructor throws ArgumentNullException.
 */
using System;

namespace Bellelin.TVReplay.API.Service.Models
{
    public class SuccessReplayStreamInfoResponse : ReplayStreamInfoResponse
    {
        public SuccessReplayStreamInfoResponse(ReplayStreamInfo streamInfo)
        {
            StreamInfo = streamInfo ?? throw new ArgumentNullException(nameof(streamInfo));
        }

        public ReplayStreamInfo StreamInfo { get; }
    }
}
