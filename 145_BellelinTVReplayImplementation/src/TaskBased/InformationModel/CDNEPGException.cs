/*
 * Exception that carries either a message alone or a message wrapping an underlying cause.
 */
using System;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    public class CDNEPGException : Exception
    {
        public CDNEPGException( String message ) : base( message )
        {
        }

        public CDNEPGException( String message,
                                Exception innerException )
            : base( message,
                    innerException )
        {
        }
    }
}
