using System;
using Bellelin.TV.Replay.SDK.API.Model;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// A failed call to the replay micro service (the replay SDK, 127/128). Response is the reply
    /// it gave, if any (Response400, Response401, Response403 with its forbidden reason ...), which
    /// 095's ReplayExceptionToDomainErrorConverter turns into a domain error code.
    /// </summary>
    public class ReplayMicroServiceException : Exception
    {
        public ReplayMicroServiceException( String message,
                                            IReplayResponse response )
            : base( message )
        {
            Response = response;
        }

        public IReplayResponse Response { get; }
    }
}
