/*
 * Failure outcome of a replay stream request, exposing one Error code publicly;
 * SuccessReplayStreamInfoResponse is the other outcome.
 */
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models
{
    public class ErrorReplayStreamInfoResponse : ReplayStreamInfoResponse
    {
        public ErrorReplayStreamInfoResponse(Error error)
        {
            Error = error;
        }

        public virtual Error Error { get; }
    }
}
