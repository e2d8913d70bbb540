using System;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// What the replay capabilities throw in place of a BTAException, ReplayMicroServiceException or
    /// CDNEPGException: the message is the cause's, and the cause is kept as the inner exception
    /// (095's ReplayExceptionToDomainErrorConverter reads the error from it).
    /// </summary>
    public class ReplayException : Exception
    {
        public ReplayException( String message,
                                Exception innerException )
            : base( message,
                    innerException )
        {
        }
    }
}
